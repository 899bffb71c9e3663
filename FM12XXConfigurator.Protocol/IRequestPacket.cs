/*
 * Declares an internal packet contract that adds a read-only request string.
 */
namespace FM12XXConfigurator.Protocol
{
    internal interface IRequestPacket : IPacket
    {
        string Request { get; }
    }
}

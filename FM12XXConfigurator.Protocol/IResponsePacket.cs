/*
 * Declares an internal packet contract that adds a validity flag and a response string.
 */
namespace FM12XXConfigurator.Protocol
{
    internal interface IResponsePacket : IPacket
    {
        bool IsValid { get; }

        string Response { get; }
    }
}

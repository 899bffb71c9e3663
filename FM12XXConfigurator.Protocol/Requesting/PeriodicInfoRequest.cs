/*
 * Builds the ".info" command, closed with the shared request end token.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    internal class PeriodicInfoRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, ".info{0}", Constants.RequestPacketEndToken); }
        }
    }
}

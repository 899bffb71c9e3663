/*
 * Builds the ".version" command, closed with the shared request end token and formatted with the
 * protocol format provider.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    class VersionRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, ".version{0}", Constants.RequestPacketEndToken); }
        }
    }
}

/*
 * Builds the ".reset" command, closed with the shared request end token and formatted with the
 * protocol format provider.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    class ResetDeviceRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider,".reset{0}",Constants.RequestPacketEndToken); }
        }
    }
}

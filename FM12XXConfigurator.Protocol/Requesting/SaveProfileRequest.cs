/*
 * Builds the "P:Flash:" command, closed by the request end token and formatted with the protocol
 * format provider.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    class SaveProfileRequest : IRequestPacket
    {
        private int _profileNum;

        public SaveProfileRequest(int profileNum)
        {
            _profileNum = profileNum;
        }

        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, "P:Flash:{0}",Constants.RequestPacketEndToken); }
        }
    }
}

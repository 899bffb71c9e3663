/*
 * Builds a fixed request string that takes no parameters: the .info command followed by the
 * protocol's request end token.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    class ActualProfileRequest : IRequestPacket
    {
        #region Request

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".info{0}", Constants.RequestPacketEndToken);
            }
        }
        #endregion
    }
}

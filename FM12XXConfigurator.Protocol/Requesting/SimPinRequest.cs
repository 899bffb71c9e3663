/*
 * Builds the ":simpin_stt:" command followed by the request end token.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    public class SimPinRequest:IRequestPacket
    {
        public string Request
        {
            get { return string.Format(":simpin_stt:{0}", Constants.RequestPacketEndToken); }
        }
    }
}

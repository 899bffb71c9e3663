/*
 * Builds the ":CFG_SecurityOff:" command followed by the request end token.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
   internal class SecurityOffRequest:IRequestPacket
    {
        public string Request
        {
            get { return string.Format(":CFG_SecurityOff:{0}",Constants.RequestPacketEndToken); }
        }


    }
}

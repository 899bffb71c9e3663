namespace FM12XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Asks the device who it is: ":CFG_Connect:" and the end token, no arguments. The device
    /// answers with the line ConnectResponse reads: "[CONF.SECURITY]->imei,version,hash," then the
    /// login flag (5 = no login needed) and the attempts left, and CR.
    /// </summary>
    internal class ConnectRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(":CFG_Connect:{0}", Constants.RequestPacketEndToken); }
        }
    }
}

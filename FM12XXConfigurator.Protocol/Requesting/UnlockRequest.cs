namespace FM12XXConfigurator.Protocol.Requesting
{
   /// <summary>
   /// Unlocks configuration with the given key. The device answers with the connect reply
   /// (ConnectResponse) as it stands after the attempt: login flag 5 once unlocked, and the
   /// attempts left as its counter, one less after a wrong key, 0 = locked.
   /// </summary>
   internal class UnlockRequest:IRequestPacket
    {
        private string _key;

        public UnlockRequest(string key)
        {
            _key = key;
        }

        string Key
        {
            get { return _key; }
        }

        public string Request
        {
            // The key follows the command text directly, with no separator.
            get { return string.Format(":CFG_Unlock:{0}{1}", Key, Constants.RequestPacketEndToken); }
        }
    }
}

namespace FM12XXConfigurator.Protocol.Requesting
{
   /// <summary>
   /// Unlocks configuration with the given key.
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

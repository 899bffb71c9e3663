/*
 * Builds the ":simpin_reg:" command carrying a PIN, followed by the request end token. The slot
 * and PIN given to the constructor are stored and exposed read-only.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    public class SimPinRegRequest : IRequestPacket
    {
        private byte _slot;
        private string _pin;

        public SimPinRegRequest(byte slot, string pin)
        {
            _slot = slot;
            _pin = pin;
        }

        public string Request
        {
            get
            {
                return string.Format(":simpin_reg:{1}{2}", Slot, Pin, Constants.RequestPacketEndToken);
            }
        }

        public string Pin
        {
            get { return _pin; }
        }

        public byte Slot
        {
            get { return _slot; }
        }
    }
}

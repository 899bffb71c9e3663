/*
 * Extends SimPinStateEventArgs so handlers get both the raw SIM PIN state string and a typed
 * PinState value, each read-only.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class PinStateEventArgs : SimPinStateEventArgs
    {
        private PinState _pinState;

        public PinStateEventArgs(string simpinState, PinState pinState)
            : base(simpinState)
        {
            this._pinState = pinState;
        }

        public PinState PinState
        {
            get { return _pinState; }
        }
    }
}

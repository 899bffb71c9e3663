/*
 * Event data holding a SIM PIN state as the string given to the constructor; PinStateEventArgs
 * derives from it.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    using System;
    
    public class SimPinStateEventArgs : EventArgs
    {
        private string _simPinState;

        public SimPinStateEventArgs(string simpinState)
        {
            this._simPinState = simpinState;
        }

        public string SimPinState
        {
            get { return _simPinState; }
        }
    }
}

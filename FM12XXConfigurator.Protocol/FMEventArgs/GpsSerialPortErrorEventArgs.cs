/*
 * Event data that hands an exception raised during serial port work to event handlers, read-only
 * through Error.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    using System;

    public class GpsSerialPortErrorEventArgs : EventArgs
    {
        private Exception _error;
        public GpsSerialPortErrorEventArgs(Exception error)
        {
            this._error = error;
        }

        public Exception Error
        {
            get { return _error; }
        }
    }
}

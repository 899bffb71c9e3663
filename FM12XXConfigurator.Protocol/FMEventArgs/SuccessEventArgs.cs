/*
 * Base event data holding one success flag, set at construction; ConfSecurityEventArgs and
 * LoginEventArgs build on it.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    using System;
    
    public class SuccessEventArgs : EventArgs
    {
        private bool _success;
        public SuccessEventArgs(bool success)
        {
            this._success = success;
        }

        public bool Success
        {
            get { return _success; }
        }
    }
}

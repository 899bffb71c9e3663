/*
 * Event data carrying an IMEI string, passed unchanged from the constructor to the read-only Imei
 * property.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    using System;
    
    public class ImeiReceivedEventArgs : EventArgs
    {
        private string _imei;
        public ImeiReceivedEventArgs(string imei)
        {
            this._imei = imei;
        }

        public string Imei
        {
            get { return _imei; }
        }
    }
}

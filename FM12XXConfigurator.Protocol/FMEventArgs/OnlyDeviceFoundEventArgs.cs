/*
 * Carries the result of a search for one device: whether it was found and on which port, together
 * with the identity, firmware, security and login fields that the base event arguments hold.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class OnlyDeviceFoundEventArgs:FM12XXFoundEventArgs
    {
        private bool _found;
        private string _portName;
       

        public OnlyDeviceFoundEventArgs(bool found, string portName, string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter) : base(imei,fwversion,securityStatus,loginRequired,loginCounter)
        {
            _found = found;
            _portName = portName;
        }

        public bool Found
        {
            get { return _found; }
        }

        public string PortName
        {
            get { return _portName; }
        }
    }
}

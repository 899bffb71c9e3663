/*
 * Event arguments that pass a firmware version to handlers. The version is stored once by the
 * constructor and can only be read afterwards.
 */
using System;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class VersionRecievedEventArgs : EventArgs
    {
        private FirmwareVersion _fwVersion;

        public VersionRecievedEventArgs(FirmwareVersion firmwareVersion)
        {
            _fwVersion = firmwareVersion;
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }
    }
}

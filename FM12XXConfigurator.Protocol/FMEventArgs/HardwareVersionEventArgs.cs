/*
 * Hands the reported HardwareVersion to HardwareVersionReceived handlers; it is set once in the
 * constructor and is only read afterwards.
 */
namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    using System;
    using FM12XXConfigurator.Common;

    /// <summary>
    /// Carries the hardware version the device reported.
    /// </summary>
    public class HardwareVersionEventArgs : EventArgs
    {
        private HardwareVersion _hwVersion;

        public HardwareVersionEventArgs(HardwareVersion hardwareVersion)
        {
            _hwVersion = hardwareVersion;
        }

        public HardwareVersion HardwareVersion
        {
            get { return _hwVersion; }
        }
    }
}

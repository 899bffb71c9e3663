/*
 * Wraps a hardware version string as given, with no parsing or checks. SetVersion builds one
 * through an out parameter, and a default instance has a null Version.
 */
using System;

namespace FM12XXConfigurator.Common
{
    public struct HardwareVersion
    {
        private String _hwVersion;

        public HardwareVersion(String version)
        {
            _hwVersion = version;
        }

        public String Version
        {
            get { return _hwVersion; }
        }

        public static void SetVersion(String input, out HardwareVersion hwversion)
        {
            hwversion = new HardwareVersion(input);
        }
    }
}

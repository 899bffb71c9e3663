/*
 * Defines two combinable bit flags, and All is 0x01 | 0x02, which equals 3.
 */
using System;

namespace FM12XXConfigurator.Protocol
{
    [Flags]
    public enum PeriodicInfoData
    {
        ActualProfile = 0x01,
        CodeVersion = 0x02,
        All = ActualProfile | CodeVersion
    }
}

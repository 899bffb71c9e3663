/*
 * Event arguments that hand a single security state to handlers. The state is set once in the
 * constructor and only read afterwards.
 */
using System;

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class SecurityStatusEventArgs:EventArgs
    {
        private SecurityState _securityStatus;

        public SecurityStatusEventArgs(SecurityState securityStatsus)
        {
            _securityStatus = securityStatsus;
        }

        public SecurityState SecurityStatus
        {
            get { return _securityStatus; }
        }
    }
}

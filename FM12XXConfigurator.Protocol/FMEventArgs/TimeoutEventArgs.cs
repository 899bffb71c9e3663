/*
 * Event arguments that tell handlers the reason a timeout occurred. The reason is fixed at
 * construction and exposed read-only.
 */
using System;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    public class TimeoutEventArgs:EventArgs
    {
        private TimeoutReason _timeoutReason;

        public TimeoutEventArgs(TimeoutReason timeoutReason)
        {
            _timeoutReason = timeoutReason;
        }

        public TimeoutReason TimeoutReason
        {
            get { return _timeoutReason; }
        }
    }
}

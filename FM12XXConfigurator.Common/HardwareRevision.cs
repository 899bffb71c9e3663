using System;

namespace FM12XXConfigurator.Common
{
    /// <summary>
    /// Hardware Revision combinations for specific number
    /// </summary>
    public class HardwareRevision
    {
        /// <summary>
        /// Flags come from case-sensitive substrings of the name: "LiPo" sets LiPoScenario, and
        /// "NoBat" clears Battery.
        /// </summary>
        public HardwareRevision(String name)
        {
            Name = name;
            LiPoScenario = name.Contains("LiPo");
            Battery = !name.Contains("NoBat");
        }

        public static HardwareRevision Default
        {
            // A new instance on every call. This name contains "LiPo" and not "NoBat", so both
            // flags are true.
            get { return new HardwareRevision("FM1200.Rev5x LiPo 6-30V GGG"); }
        }

        /// <summary>
        /// Hardware Revision name
        /// </summary>
        public String Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Hardware Revision LiPo scenario flag
        /// </summary>
        public Boolean LiPoScenario
        {
            get;
            private set;
        }

        /// <summary>
        /// Hardware Revision battery flag
        /// </summary>
        public Boolean Battery
        {
            get;
            private set;
        }
    }
}

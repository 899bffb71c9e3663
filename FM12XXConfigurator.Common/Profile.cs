using System.Linq;

namespace FM12XXConfigurator.Common
{
    /// <summary>
    /// The members of the typed profile data set that the generator does not write.
    /// </summary>
    public partial class Profile
    {
        public Profile()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Id of the profile held: the ProfileId of the first Profile row, or 1 (the key every
        /// mapping cell uses) while there is none.
        /// </summary>
        public short CurrentProfileId
        {
            get { return _Profile.Rows.Count > 0 ? ((ProfileRow)_Profile.Rows[0]).ProfileId : (short)1; }
        }

        /// <summary>
        /// True once the Profile row exists.
        /// </summary>
        public bool HasData
        {
            get { return _Profile.Rows.Count > 0; }
        }

        /// <summary>
        /// The next free IO id: the highest one plus 1, or 0 with no IO rows.
        /// </summary>
        public short NewIOId
        {
            get { return IO.Count() == 0 ? (short)0 : (short)(IO.Max(x => x.IOId) + 1); }
        }

        public bool IsValid()
        {
            return HasData && !HasErrors;
        }
    }
}

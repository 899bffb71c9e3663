/*
 * Passes the profile, the prefix "P:SRecord:" and the name "Record" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetRecords : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetRecords(Profile profile) : base(profile, "P:SRecord:", new string[] { "Record" })
        {

        }
    }
}

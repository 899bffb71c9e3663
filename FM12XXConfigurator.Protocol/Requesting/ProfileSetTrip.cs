/*
 * Passes the profile, the prefix "P:STrip:" and the name "Trip" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetTrip : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetTrip(Profile profile) : base(profile, "P:STrip:", new string[] { "Trip" })
        {

        }
    }
}

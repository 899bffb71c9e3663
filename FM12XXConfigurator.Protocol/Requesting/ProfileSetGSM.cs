/*
 * Passes the profile, the prefix "P:SGsm:" and the name "Gsm" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetGsm : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetGsm(Profile profile) : base(profile, "P:SGsm:", new string[] {"Gsm"})
        {

        }
    }
}

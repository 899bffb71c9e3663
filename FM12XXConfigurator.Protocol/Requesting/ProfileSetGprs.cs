/*
 * Passes the profile, the prefix "P:SGprs:" and the name "GPRS" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetGprs : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetGprs(Profile profile) : base(profile, "P:SGprs:", new[] {  "GPRS" })
        {

        }
    }
}

/*
 * Passes the profile, the prefix "P:SModes:" and the name "sModes" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetModes : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetModes(Profile profile) : base(profile, "P:SModes:", new string[] { "sModes" })
        {

        }
    }
}

/*
 * Passes the profile, the prefix "P:SSystem:" and the name "System" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetSystem : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetSystem(Profile profile) : base(profile, "P:SSystem:", new string[] {"System"})
        {

        }
    }
}

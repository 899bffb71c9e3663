/*
 * Gives the profile-set base the prefix "P:IO:" and the name "IO".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetIO : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetIO(Profile profile) : base(profile, "P:IO:", new string[] { "IO" })
        {

        }
    }
}

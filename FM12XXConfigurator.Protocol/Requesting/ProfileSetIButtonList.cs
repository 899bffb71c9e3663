/*
 * Passes the profile, the prefix "P:SIbuttons:" and the name "IButtonList" to the profile-set
 * base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetIButtonList : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetIButtonList(Profile profile) : base(profile, "P:SIbuttons:", new string[] { "IButtonList" })
        {

        }
    }
}

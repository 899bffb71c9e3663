/*
 * Passes the profile, the prefix "P:SSecurnum:" and the name "Securnum" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetSecurnum : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetSecurnum(Profile profile) : base(profile, "P:SSecurnum:", new string[] { "Securnum" })
        {

        }
    }
}

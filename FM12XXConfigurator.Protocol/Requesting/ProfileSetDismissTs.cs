/*
 * Gives the shared profile-setting request base the profile, the "S:DismissTS:" command prefix and
 * one name, "DismissTS".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetDismissTs:SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetDismissTs(Profile profile)
            : base(profile, "S:DismissTS:",new[]{"DismissTS" })
        {
            
        }
    }
}

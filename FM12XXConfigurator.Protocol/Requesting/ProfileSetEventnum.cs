/*
 * Gives the shared profile-setting request base the profile, the "S:SMS_EventNumbers:" command
 * prefix and one name, "Eventnum".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetEventnum:SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetEventnum(Profile profile)
            : base(profile, "S:SMS_EventNumbers:",new[] { "Eventnum" })
        {
            
        }
    }
}

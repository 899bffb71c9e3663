/*
 * Gives the shared profile-setting request base the profile, the "S:SMS_Event:" command prefix and
 * one name, "SmsEvent".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetSmsEvent:SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetSmsEvent(Profile profile)
            : base(profile, "S:SMS_Event:", new[] { "SmsEvent" })
        {
            
        }
    }
}

/*
 * Gives the profile-setting request base the profile, the "S:SleepTmo:" prefix and one name,
 * spelled "SleepTMO".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetSleepTmo:SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetSleepTmo(Profile profile)
            : base(profile, "S:SleepTmo:",new[]{"SleepTMO" })
        {
            
        }
    }
}

/*
 * Gives the shared profile-setting request base the profile, the "S:LiPoScenario:" command prefix
 * and the single name "LiPoScenario".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetLiPoScenario:SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetLiPoScenario(Profile profile)
            : base(profile, "S:LiPoScenario:",new[]{"LiPoScenario" })
        {
            
        }
    }
}

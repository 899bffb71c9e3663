/*
 * Passes the profile, the prefix "P:SScenarios:" and the name "Scenarios" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetScenarios : SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetScenarios(Profile profile) : base(profile, "P:SScenarios:", new string[] {"Scenarios"})
        {

        }
    }
}

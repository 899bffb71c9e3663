/*
 * Passes the profile, the prefix "P:SSMSWTime:" and the name "SSMSWTime" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetSMSWTime : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetSMSWTime(Profile profile) : base(profile, "P:SSMSWTime:", new string[] { "SSMSWTime" })
        {

        }
    }
}

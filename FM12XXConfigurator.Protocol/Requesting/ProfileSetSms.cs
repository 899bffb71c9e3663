/*
 * Passes the profile, the prefix "P:SSms:" and the name "Sms" to the profile-set base.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetSms : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetSms(Profile profile) : base(profile, "P:SSms:", new string[] { "Sms" })
        {

        }
    }
}

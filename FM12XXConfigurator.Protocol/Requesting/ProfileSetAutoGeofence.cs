/*
 * Passes the profile, the prefix "P:SAutogeofence:" and the name "AutoGeofencing" to the
 * profile-set base. SetProfileDataInvoker creates it by reflection.
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetAutoGeofence:SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetAutoGeofence(Profile profile) : base(profile, "P:SAutogeofence:", new string[] {"AutoGeofencing"})
        {
        }
    }
}

/*
 * Hands the profile-set base the prefix "P:SGeofence:" and two names, "Geofencing" and "Frame".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetGeofence : SetProfileRequestBase, IRequestPacket
    {
        public ProfileSetGeofence(Profile profile) : base(profile, "P:SGeofence:", new[] {"Geofencing", "Frame"})
        {

        }
    }
}

/*
 * Hands the profile-set base the prefix "P:SOperator:" and three names: "HomeOperator",
 * "OperatorsList" and "OperatorTimeStep".
 */
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ProfileSetOperator : SetProfileRequestBase,IRequestPacket
    {
        public ProfileSetOperator(Profile profile) : base(profile, "P:SOperator:", new[] {  "HomeOperator", "OperatorsList", "OperatorTimeStep" })
        {

        }
    }
}

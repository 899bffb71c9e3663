namespace FM12XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Asks the device to describe its profile: "P:Describe:" and the end token, no arguments. The
    /// device answers with the profile dump that ProfileDumpResponse reads: 61 lines from
    /// "P:Start_Profile:id" to "S:SMS_Event:39,...", each ending in CR.
    /// </summary>
    internal class DescribeProfileRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, "P:Describe:{0}", Constants.RequestPacketEndToken); }
        }
    }
}

/*
 * Parses the SleepTmo profile line into one SleepTMO row for the current profile. A line that does
 * not match is replaced by DefaultValue, a timeout of 1, and suppliedInputParsed reports the
 * replacement.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Globalization;
    using System.Text.RegularExpressions;

    internal class ProfileParserSleepTMO : IProfileParser
    {
        //54:PARAM.PARSER-> Engine Profile Reloaded
        //59:PARAM.PARSER-> S:SleepTmo:1113
        //        S:SleepTmo:1
        private static readonly Regex tmoRegex = new Regex(@"S:SleepTmo:(?<sleepTMO>\d+)" + Constants.ResponsePacketEndToken,
                                                     RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public bool Fill(string input, Common.Profile profile, out bool suppliedInputParsed)
        {
            Match match = tmoRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = tmoRegex.Match(input);
            }
            if (match.Success)
            {
                Common.Profile.SleepTMORow dr = profile.SleepTMO.NewSleepTMORow();
                dr.ProfileId = profile.CurrentProfileId;
                ushort sleepTMO;
                // Values above 65535, such as 70000, match the pattern but fail TryParse, so the
                // row is still added and Fill returns true with SleepTMO left unassigned.
                if (ushort.TryParse(match.Groups["sleepTMO"].Value, NumberStyles.Integer, Globalization.FormatProvider, out sleepTMO))
                {
                    dr.SleepTMO = sleepTMO;
                }
                profile.SleepTMO.AddSleepTMORow(dr);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format("S:SleepTmo:1{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.SleepTmo; }
        }
    }
}

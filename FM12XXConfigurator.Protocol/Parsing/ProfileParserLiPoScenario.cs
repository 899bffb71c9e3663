/*
 * Parses the LiPoScenario profile line into one LiPoScenario row for the current profile. A line
 * that does not match is replaced by DefaultValue, scenario 0, and suppliedInputParsed tells the
 * caller which one was used.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    
    internal class ProfileParserLiPoScenario : IProfileParser
    {
        // Echo:S:LiPoScenario:00113
        // 42:PROFILE_SET-> 1 OK113
        //        S:LiPoScenario:00
        //42:PROFILE_SET-> 0 OK
        //E:Common:PARAM_S_INVALID_0
        private static readonly Regex Regex = new Regex("S:LiPoScenario:(?<liPoScenario>\\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Common.Profile profile, out bool suppliedInputParsed)
        {
            Match match = Regex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = Regex.Match(input);
            }
            if (match.Success)
            {
                Common.Profile.LiPoScenarioRow dr = profile.LiPoScenario.NewLiPoScenarioRow();
                dr.ProfileId = profile.CurrentProfileId;
                // Unlike the other parsers this uses byte.Parse with the current culture, which
                // throws rather than leaving the column unassigned when the text does not convert.
                dr.LiPoScenario = byte.Parse(match.Groups["liPoScenario"].Value);
                profile.LiPoScenario.AddLiPoScenarioRow(dr);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format("S:LiPoScenario:0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.LiPoScenario; }
        }
    }
}

/*
 * Parses the DismissTS profile line into one DismissTS row for the profile's current ID. Fill
 * tries the supplied line and reports in suppliedInputParsed whether it matched. If not, it parses
 * DefaultValue instead, so a row with value 0 is still added. It returns false only if even the
 * default fails to match.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Globalization;
    using System.Text.RegularExpressions;
    
    internal class ProfileParserDismissTS : IProfileParser
    {
        //54:PARAM.PARSER-> Engine Profile Reloaded
        //54:PARAM.PARSER-> S:DismissTS:0113
        //        S:DismissTS:0
        private static readonly Regex regex = new Regex(@"S:DismissTS:(?<dismissTS>\d)" + Constants.ResponsePacketEndToken,
                                                       RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public bool Fill(string input, Common.Profile profile, out bool suppliedInputParsed)
        {
            Match match = regex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = regex.Match(input);
            }
            if (match.Success)
            {
                Common.Profile.DismissTSRow dr = profile.DismissTS.NewDismissTSRow();
                dr.ProfileId = profile.CurrentProfileId;
                byte dismissTS;
                // The capture is a single digit and fits a byte; if TryParse still failed, the row
                // would be added with DismissTS left unassigned.
                if (byte.TryParse(match.Groups["dismissTS"].Value, NumberStyles.Integer, Globalization.FormatProvider, out dismissTS))
                {
                    dr.DismissTS = dismissTS;
                }
                profile.DismissTS.AddDismissTSRow(dr);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format("S:DismissTS:0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.DismissTs; }
        }
    }
}

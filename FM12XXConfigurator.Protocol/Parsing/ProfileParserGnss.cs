/*
 * Parses the GNSS setting from a response packet into a new Gnss row of the profile, tagged with
 * the current profile id. Unmatched input falls back to DefaultValue, so the out flag tells
 * whether the caller's text was used, while the return value tells whether a row was added.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Parsing
{
    class ProfileParserGnss : IProfileParser
    {
        private static readonly Regex regex = new Regex(@"S:GNSS:(?<gnss>\d)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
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
                Profile.GnssRow row = profile.Gnss.NewGnssRow();
                row.ProfileId = profile.CurrentProfileId;
                byte gnss;
                // The pattern captures one digit, so parsing normally yields 0 to 9; if it fails,
                // row.Gnss is left unassigned but the row is still added.
                if (byte.TryParse(match.Groups["gnss"].Value, NumberStyles.Integer, Globalization.FormatProvider, out gnss))
                    row.Gnss = gnss;
                profile.Gnss.AddGnssRow(row);
                return true;
            }
            return false;
        }
        public string DefaultValue
        {
            get { return String.Format("S:GNSS:0{0}", Constants.ResponsePacketEndToken); }
        }
        public short ID
        {
            get { return 62; }
        }
    }
}

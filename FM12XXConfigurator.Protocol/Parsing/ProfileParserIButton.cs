/*
 * Parses a "P:SIbuttons:" line into one IButtonList row per identifier, each tagged with the
 * profile's current id and added in the order the identifiers appear. The pattern accepts exactly
 * fifty identifiers, so a successful parse adds fifty rows. If the input does not match, that is
 * reported through suppliedInputParsed and DefaultValue is parsed instead.
 */
using FM12XXConfigurator.Common;
using System;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserIButton : IProfileParser
    {
        /// <summary>
        /// 63 - 14 gives 49 identifiers that each end with a comma, plus one final identifier, for
        /// 50 in all. Each is 16 characters of digits or uppercase A to F, so lowercase hex does
        /// not match.
        /// </summary>
        private static readonly Regex iButtonRegex = new Regex(
             string.Format(
                "P:SIbuttons:(?<iButtonList>(([A-F\\d]{{16}},){{{0}}})(([A-F\\d]){{16}})){1}",
                63 - 14,
                Constants.ResponsePacketEndToken),
             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = iButtonRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = iButtonRegex.Match(input);
            }
            if (match.Success)
            {
                // The pattern guarantees no empty entries here, so Split yields exactly 50 values.
                var values = match.Groups["iButtonList"].Value.Split(',');
                foreach (var value in values)
                {
                    var newRow = profile.IButtonList.NewIButtonListRow();
                    newRow.ProfileId = profile.CurrentProfileId;
                    newRow.IButtonId = value;
                    profile.IButtonList.AddIButtonListRow(newRow);
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Builds 50 entries of 16 zeros, the shape the regex requires.
                var values = "0000000000000000";
                for (var i = 1; i < 50; i++)
                {
                    values += ",0000000000000000";
                }
                return string.Format(
                    "P:SIbuttons:{0}{1}",
                    values,
                    Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.IButton; }
        }
    }
}

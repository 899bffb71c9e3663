/*
 * Turns the system line of a profile dump into a new System row for the current profile id. Fill
 * tries the given text first. When that text does not match, it parses DefaultValue instead, so a
 * row of zeros is still added, and suppliedInputParsed tells the caller which text was used.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parser for the system section, the line the ProfileSetSystem packet sends:
    /// "P:SSystem:deepSleepEnable,powerMode,movDetectMode,staticNavigation" followed by CR.
    /// </summary>
    internal class ProfileParserSystem : IProfileParser
    {
        /// <summary>
        /// The pattern is not anchored, so the line may sit inside longer text. Each field must be
        /// unsigned digits, so a negative, empty or extra field fails the whole line and the zeros
        /// are used.
        /// </summary>
        private static readonly Regex systemRegex = new Regex(
            string.Format(
                "P:SSystem:(?<deepSleepEnable>\\d+),(?<powerMode>\\d+),(?<movDetectMode>\\d+),(?<staticNavigation>\\d+)\\s*{0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = systemRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                // DefaultValue must keep matching systemRegex; otherwise a bad line adds no row
                // and Fill returns false.
                input = DefaultValue;
                match = systemRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.System.NewSystemRow();
                newRow.ProfileId = profile.CurrentProfileId;
                byte parsedValue;
                // Digits that do not fit a byte, such as 300, fail TryParse. That column keeps
                // whatever NewSystemRow gave it, and the row is still added.
                if (Byte.TryParse(match.Groups["deepSleepEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.DeepSleepEnable = parsedValue;
                }
                if (Byte.TryParse(match.Groups["powerMode"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.PowerMode = parsedValue;
                }
                if (Byte.TryParse(match.Groups["movDetectMode"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.MovDetectMode = parsedValue;
                }
                if (Byte.TryParse(match.Groups["staticNavigation"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.StaticNavigation = parsedValue;
                }
                profile.System.AddSystemRow(newRow);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get { return "P:SSystem:0,0,0,0" + Constants.ResponsePacketEndToken; }
        }

        public short ID
        {
            get { return (short)ParserId.System; }
        }
    }
}

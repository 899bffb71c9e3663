/*
 * Recognises a "P:Start_Profile:" line and adds a _Profile row for the single-digit id it carries.
 * Unlike the other parsers here, it has no fallback: input that does not match returns false and
 * adds nothing. Fill keeps the last input it was given and DefaultValue returns that text, so
 * DefaultValue is null before the first call.
 */
using FM12XXConfigurator.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserStart : IProfileParser
    {
        private static readonly Regex startRegex = new Regex(
            string.Format("P:Start_Profile:(?<id>\\d)\\s*{0}", Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private string input;
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = startRegex.Match(input);
            suppliedInputParsed = match.Success;
            this.input = input;
            if (match.Success)
            {
                short parsedValue;
                // In .NET, \d also matches non-ASCII digits, which TryParse rejects. In that case
                // no row is added, yet Fill still returns true.
                if (short.TryParse(match.Groups["id"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    var newProfileRow = profile._Profile.NewProfileRow();
                    newProfileRow.ProfileId = parsedValue;
                    profile._Profile.AddProfileRow(newProfileRow);
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Returns whatever Fill last received, whether it matched or not.
                return this.input;
            }
        }

        public short ID
        {
            get { return (short)ParserId.StartProfile; }
        }
    }
}

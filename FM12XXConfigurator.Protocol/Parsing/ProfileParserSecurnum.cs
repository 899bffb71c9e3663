/*
 * Parses a "P:SSecurnum:" line of comma-separated phone numbers into one Securnum row per entry,
 * each tagged with the profile's current id. If the input does not match, that is reported through
 * suppliedInputParsed and DefaultValue is parsed instead.
 */
using FM12XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSecurnum : IProfileParser
    {
        /// <summary>
        /// Up to nine entries may appear, each an optional "+" and up to 16 digits followed by a
        /// comma, then a final digits-only entry. A line therefore holds one to ten numbers, and
        /// any of them may be empty.
        /// </summary>
        private static readonly Regex securnumRegex = new Regex(
            string.Format(
                "P:SSecurnum:(?<authPhoneNum>((\\x2B?\\d{{0,16}},)?){{{0}}}\\d*)\\s*{1}",
                9,
                Constants.ResponsePacketEndToken),
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = securnumRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = securnumRegex.Match(input);
            }
            if (match.Success)
            {
                // The row count follows the comma count: the default's nine commas give ten rows
                // with empty AuthPhoneNum.
                var values = match.Groups["authPhoneNum"].Value.Split(',');
                foreach (var value in values)
                {
                    var newRow = profile.Securnum.NewSecurnumRow();
                    newRow.ProfileId = profile.CurrentProfileId;
                    newRow.AuthPhoneNum = value;
                    profile.Securnum.AddSecurnumRow(newRow);
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format(
                    "P:SSecurnum:,,,,,,,,,{0}",
                    Constants.ResponsePacketEndToken);
            }
        }
        public short ID
        {
            get { return (short)ParserId.Securnum; }
        }
    }
}

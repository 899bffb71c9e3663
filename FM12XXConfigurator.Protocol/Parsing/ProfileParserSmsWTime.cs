/*
 * Parses a "P:SSMSWTime:" line into one SSMSWTime row for the profile's current id, keeping the
 * twenty comma-separated values as a single string rather than splitting them. If the input does
 * not match, that is reported through suppliedInputParsed and DefaultValue is parsed instead.
 */
using FM12XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSmsWTime : IProfileParser
    {
        /// <summary>
        /// Nineteen values of one to three digits, each followed by a comma, then a final value of
        /// any length: twenty values in all.
        /// </summary>
        private static readonly Regex smsWTimeRegex = new Regex(
            string.Format(
                "P:SSMSWTime:(?<smsWeekTime>((\\d{{1,3}},){{{0}}}\\d+))\\s*{1}",
                19,
                Constants.ResponsePacketEndToken),
             RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = smsWTimeRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = smsWTimeRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.SSMSWTime.NewSSMSWTimeRow();
                newRow.ProfileId = profile.CurrentProfileId;
                newRow.WeekTime = match.Groups["smsWeekTime"].Value;
                profile.SSMSWTime.AddSSMSWTimeRow(newRow);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                var weekTime = string.Empty;
                // "127" plus nineteen ",0" entries gives "127,0,…,0" with twenty values.
                for (var i = 1; i < 20; i++)
                {
                    weekTime += ",0";
                }
                return string.Format(
                   "P:SSMSWTime:127{0}{1}",
                   weekTime,
                   Constants.ResponsePacketEndToken);
            }
        }
        public short ID
        {
            get { return (short)ParserId.SmsWTime; }
        }
    }
}

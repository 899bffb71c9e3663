/*
 * Parses a "P:SSms:" line into one Sms row for the profile's current id, holding the enable flag,
 * timeout, login and password. If the input does not match, that is reported through
 * suppliedInputParsed and DefaultValue is parsed instead.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSms : IProfileParser
    {
        /// <summary>
        /// login and password match any characters greedily, so the login takes everything up to
        /// the last comma. For example, "1,30,a,b,c" gives login "a,b" and password "c".
        /// </summary>
        private static readonly Regex smsRegex = new Regex(
            string.Format(
                "P:SSms:(?<enable>\\d),(?<timeout>\\d*),(?<login>.*),(?<password>.*)\\s*{0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = smsRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = smsRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.Sms.NewSmsRow();
                newRow.ProfileId = profile.CurrentProfileId;
                // Only "1" enables; other digits give 0.
                newRow.SmsEnable = Convert.ToByte(match.Groups["enable"].Value.Equals("1"));

                uint parsedInt;
                // An empty timeout fails TryParse and leaves Timeout as NewSmsRow created it.
                if (UInt32.TryParse(match.Groups["timeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedInt))
                {
                    newRow.Timeout = parsedInt;
                }
                newRow.SmsLogin = match.Groups["login"].Value;
                newRow.SmsPassword = match.Groups["password"].Value;
                profile.Sms.AddSmsRow(newRow);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Gives SmsEnable 0, Timeout 0 and an empty login and password.
                return string.Format(
                    "P:SSms:0,0,,{0}",
                    Constants.ResponsePacketEndToken);
            }
        }
        public short ID
        {
            get { return (short)ParserId.Sms; }
        }
    }
}

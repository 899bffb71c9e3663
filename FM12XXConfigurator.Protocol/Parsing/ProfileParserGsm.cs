/*
 * Parses a "P:SGsm:" line into one Gsm row for the profile's current id. When the supplied text
 * does not match, it reports that through suppliedInputParsed and falls back to DefaultValue. Each
 * numeric field goes through Byte.TryParse. A value that does not fit a byte therefore leaves that
 * column as NewGsmRow created it rather than throwing.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserGsm : IProfileParser
    {
        /// <summary>
        /// The trailing * makes the minSavedRecords group optional. When the group matches nothing,
        /// its value is empty, TryParse fails and the column is left unset.
        /// </summary>
        private static readonly Regex gsmRegex = new Regex(
            string.Format(
                "P:SGsm:(?<answerAuto>\\d+),(?<transferProto>\\d),(?<minSavedRecords>\\d+)*{0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = gsmRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = gsmRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.Gsm.NewGsmRow();
                newRow.ProfileId = profile.CurrentProfileId;
                byte parsedValue;
                // Example: "300" matches \d+ but exceeds 255, so TryParse fails and AnswerAuto
                // keeps its initial value.
                if (Byte.TryParse(match.Groups["answerAuto"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.AnswerAuto = parsedValue;
                }
                if (Byte.TryParse(match.Groups["transferProto"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.TransferProtocol = parsedValue;
                }
                if (Byte.TryParse(match.Groups["minSavedRecords"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.MinSavedRecords = parsedValue;
                }
                profile.Gsm.AddGsmRow(newRow);
                return true;
            }
            return false;
        }
        public string DefaultValue
        {
            // Gives AnswerAuto 3, TransferProtocol 0 and MinSavedRecords 0.
            get { return "P:SGsm:3,0,0" + Constants.ResponsePacketEndToken; }
        }

        public short ID
        {
            get { return (short)ParserId.Gsm; }
        }
    }
}

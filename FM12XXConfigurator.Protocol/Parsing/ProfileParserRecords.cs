/*
 * Parses a "P:SRecord:" line into one Record row for the profile's current id. If the input does
 * not match, that is reported through suppliedInputParsed and DefaultValue is parsed in its place.
 * Every field goes through TryParse. A value that matches the pattern but overflows its column
 * type therefore leaves that column as NewRecordRow created it instead of throwing.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserRecords : IProfileParser
    {
        /// <summary>
        /// sortBy and both reserved fields are single digits; the three middle fields accept any
        /// number of digits.
        /// </summary>
        private static readonly Regex recordsRegex = new Regex(
                string.Format(
                    "P:SRecord:(?<sortBy>\\d),(?<refreshTimeout>\\d+),(?<serverResponseTmo>\\d+),(?<maxPacketSize>\\d+),(?<reserved3>\\d),(?<reserved4>\\d)\\s*{0}",
                    Constants.ResponsePacketEndToken),
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = recordsRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = recordsRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.Record.NewRecordRow();
                newRow.ProfileId = profile.CurrentProfileId;
                byte parsedByte;
                if (Byte.TryParse(match.Groups["sortBy"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedByte))
                {
                    newRow.SortMode = parsedByte;
                }
                uint parsedUInteger;
                if (UInt32.TryParse(match.Groups["refreshTimeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedUInteger))
                {
                    newRow.RefreshTimeout = parsedUInteger;
                }
                ushort parsedUShort;
                // Example: "70000" matches \d+ but exceeds 65535, so ServerResponseTmo is left
                // unset.
                if (UInt16.TryParse(match.Groups["serverResponseTmo"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedUShort))
                {
                    newRow.ServerResponseTmo = parsedUShort;
                }
                // parsedUShort is reused. A failed parse sets it to 0, but the if keeps that 0
                // from being stored.
                if (UInt16.TryParse(match.Groups["maxPacketSize"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedUShort))
                {
                    newRow.MaxPacketSize = parsedUShort;
                }
                // The reserved fields are single digits, so these parses succeed for any ASCII
                // digit.
                if (UInt32.TryParse(match.Groups["reserved3"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedUInteger))
                {
                    newRow.Reserved3 = parsedUInteger;
                }
                if (UInt32.TryParse(match.Groups["reserved4"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedUInteger))
                {
                    newRow.Reserved4 = parsedUInteger;
                }
                profile.Record.AddRecordRow(newRow);
                return true;
            }
            return false;
        }

        public short ID
        {
            get { return (short)ParserId.Records; }
        }

        public string DefaultValue
        {
            get
            {
                // Gives SortMode 0, RefreshTimeout 5, ServerResponseTmo 300, MaxPacketSize 1024
                // and both reserved fields 0.
                return "P:SRecord:0,5,300,1024,0,0" + Constants.ResponsePacketEndToken;
            }
        }
    }
}

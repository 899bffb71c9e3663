/*
 * Parses a "P:IO:" line of 150 comma-separated numbers into 25 IO rows, six values per row, with
 * IOId 0 to 24. Unlike the other parsers here, it empties the IO table before adding rows, so
 * calling Fill again replaces rows rather than appending them. If the input does not match, that
 * is reported through suppliedInputParsed and DefaultValue is parsed instead. Each value goes
 * through TryParse, so a value out of range for its column leaves that column as NewIORow created
 * it.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserIO : IProfileParser
    {
        /// <summary>
        /// 24 groups of six values, each followed by a comma, plus one final group, give 25 × 6 =
        /// 150 values. The third, fourth and sixth value of each group may carry a minus sign.
        /// </summary>
        private static readonly Regex IORegex = new Regex(
            string.Format(
                "P:IO:(?<data>(\\d+,\\d+,[-]?\\d+,[-]?\\d+,\\d+,[-]?\\d+,){{{0}}}(\\d+,\\d+,[-]?\\d+,[-]?\\d+,\\d+,[-]?\\d+))\\s*{1}",
                24,
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = IORegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = IORegex.Match(input);
            }
            if (match.Success)
            {
                // Clear removes every IO row, including rows that belong to other profile ids.
                profile.IO.Clear();
                var values = match.Groups["data"].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                var IOGroup = 0;
                // The bound 150 equals the value count the pattern guarantees, which keeps
                // values[j + 5] in range.
                for (var j = 0; j < 150; j += 6)
                {
                    var newRow = profile.IO.NewIORow();
                    newRow.ProfileId = profile.CurrentProfileId;
                    newRow.IOId = (short)IOGroup;
                    IOGroup++;
                    byte parsedValue;
                    if (Byte.TryParse(values[j], NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                    {
                        newRow.Enable = parsedValue;
                    }
                    if (Byte.TryParse(values[j + 1], NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                    {
                        newRow.Priority = parsedValue;
                    }

                    int parsedInteger;
                    // HighLevel and LowLevel are parsed as signed ints, matching the optional
                    // minus sign in the pattern.
                    if (Int32.TryParse(values[j + 2], NumberStyles.Integer, Globalization.FormatProvider, out parsedInteger))
                    {
                        newRow.HighLevel = parsedInteger;
                    }
                    if (Int32.TryParse(values[j + 3], NumberStyles.Integer, Globalization.FormatProvider, out parsedInteger))
                    {
                        newRow.LowLevel = parsedInteger;
                    }

                    if (Byte.TryParse(values[j + 4], NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                    {
                        newRow.GenerateEvent = parsedValue;
                    }
                    uint parsedInt;
                    // The pattern allows a minus sign here, but UInt32.TryParse rejects negative
                    // numbers, so "-5" leaves AvgCounter unset.
                    if (UInt32.TryParse(values[j + 5], NumberStyles.Integer, Globalization.FormatProvider, out parsedInt))
                    {
                        newRow.AvgCounter = parsedInt;
                    }
                    profile.IO.AddIORow(newRow);
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                var values = string.Empty;
                // Builds 25 groups of "0,0,0,0,0,10," and then removes the final comma. Each row
                // gets AvgCounter 10 and zeros elsewhere.
                for (var i = 0; i < 25; i++)
                {
                    values += "0,0,0,0,0,10,";
                }
                return string.Format(
                     "P:IO:{0}{1}",
                     values.Remove(values.Length - 1, 1),
                     Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.IO; }
        }
    }
}

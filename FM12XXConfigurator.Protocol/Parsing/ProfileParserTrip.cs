/*
 * Turns the trip line of a profile dump into a new Trip row for the current profile id. Fill uses
 * the given text when it matches and DefaultValue, all zeros, when it does not, and
 * suppliedInputParsed says which one was used. Four fields are read as bytes and the timeout as an
 * unsigned 16-bit number.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parser for the trip section, the line the ProfileSetTrip packet sends:
    /// "P:STrip:enable,startStopSpeed,timeout,continuousCounting,rememberIButton" followed by CR.
    /// </summary>
    internal class ProfileParserTrip : IProfileParser
    {
        /// <summary>
        /// The pattern needs exactly five unsigned digit groups. With "1,2,3,4,5,6" the sixth value
        /// is neither whitespace nor the end token, so the line fails and the zeros are used.
        /// </summary>
        private static readonly Regex tripRegex = new Regex(
            string.Format(
                "P:STrip:(?<enable>\\d+),(?<startStopSpeed>\\d+),(?<timeout>\\d+),(?<continuousCounting>\\d+),(?<rememberIButton>\\d+)\\s*{0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = tripRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                // DefaultValue must keep matching tripRegex, or a bad line adds no row and Fill
                // returns false.
                input = DefaultValue;
                match = tripRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.Trip.NewTripRow();
                newRow.ProfileId = profile.CurrentProfileId;
                byte parsedValue;
                // Bytes take 0 to 255. A value such as 300 fails TryParse, and the column keeps
                // its value from NewTripRow.
                if (Byte.TryParse(match.Groups["enable"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.Enable = parsedValue;
                }
                if (Byte.TryParse(match.Groups["startStopSpeed"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.StartStopSpeed = parsedValue;
                }
                ushort parsedUShort;
                // Timeout is the only wider field: 0 to 65535 fit, while 70000 fails and leaves
                // the column as NewTripRow made it.
                if (UInt16.TryParse(match.Groups["timeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedUShort))
                {
                    newRow.Timeout = parsedUShort;
                }
                if (Byte.TryParse(match.Groups["continuousCounting"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.ContinuousCounting = parsedValue;
                }
                if (Byte.TryParse(match.Groups["rememberIButton"].Value, NumberStyles.Integer, Globalization.FormatProvider, out parsedValue))
                {
                    newRow.RememberIButton = parsedValue;
                }
                profile.Trip.AddTripRow(newRow);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get { return "P:STrip:0,0,0,0,0" + Constants.ResponsePacketEndToken; }
        }

        public short ID
        {
            get { return (short)ParserId.Trip; }
        }
    }
}

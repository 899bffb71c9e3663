/*
 * Parses a "P:SScenarios:" line into one Scenarios row for the profile's current id, holding three
 * decimal limits, a speed limit and two output scenario settings. If the input does not match,
 * that is reported through suppliedInputParsed and DefaultValue is parsed instead. Fields are read
 * with Parse rather than TryParse, so a value too large for its type throws out of Fill before the
 * row is added.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserScenarios : IProfileParser
    {
        /// <summary>
        /// The acceleration, braking and cornering fields need digits on both sides of a decimal
        /// point. Writing "1" instead of "1.0" makes the whole line fall back to the default.
        /// </summary>
        private static readonly Regex scenariosRegex = new Regex(
            string.Format(
                "P:SScenarios:(?<out1Scenario>\\d),(?<accelerationForce>\\d+\\.\\d+),(?<brakingForce>\\d+\\.\\d+),(?<corneringAngle>\\d+\\.\\d+),(?<allowedSpeed>\\d+),(?<out2scenario>\\d+),(?<reserved1>\\d),(?<reserved2>\\d){0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = scenariosRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = scenariosRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.Scenarios.NewScenariosRow();
                newRow.ProfileId = profile.CurrentProfileId;
                newRow.Out1scenario = byte.Parse(match.Groups["out1Scenario"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                newRow.MaxAccelerationForce = double.Parse(match.Groups["accelerationForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
                newRow.MaxBrakingForce = double.Parse(match.Groups["brakingForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
                newRow.MaxCorneringAngle = double.Parse(match.Groups["corneringAngle"].Value, NumberStyles.Float, Globalization.FormatProvider);
                // allowedSpeed accepts any number of digits; a value above 65535 makes
                // UInt16.Parse throw an OverflowException.
                newRow.MaxAllowedSpeed = UInt16.Parse(match.Groups["allowedSpeed"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                // out2scenario also accepts several digits, so a value above 255 throws here.
                newRow.Out2scenario = byte.Parse(match.Groups["out2scenario"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                newRow.Reserved1 = byte.Parse(match.Groups["reserved1"].Value);
                newRow.Reserved2 = byte.Parse(match.Groups["reserved2"].Value);
                profile.Scenarios.AddScenariosRow(newRow);
                return true;
            }
            return false;
        }
        public string DefaultValue
        {
            get
            {
                // Gives Out1scenario 0, acceleration 0.25, braking 0.35, cornering 0.30, speed 0,
                // Out2scenario 0 and both reserved fields 0.
                return string.Format(
                     "P:SScenarios:0,0.25,0.35,0.30,0,0,0,0{0}",
                     Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.Scenarios; }
        }
    }
}

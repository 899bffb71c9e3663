/*
 * Turns one "P:SAutogeofence:" response line into a single AutoGeofencing row tagged with the
 * profile's current id. Fill tries the supplied text first. If the pattern does not match, it
 * reports that through suppliedInputParsed and parses DefaultValue instead, so a row is still
 * added from built-in settings. Numeric fields are read with Parse, so a matching value too large
 * for its column type throws instead of being skipped.
 */
using FM12XXConfigurator.Common;
using System;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserAutogeofencing : IProfileParser
    {
        /// <summary>
        /// Each field is a run of digits separated by commas, and the last field must be followed
        /// directly by the response end token; the match itself may start anywhere in the input.
        /// </summary>
        private static readonly Regex autoGeofenceRegex = new Regex(
            string.Format(
                "P:SAutogeofence:(?<deactivateBy>\\d),(?<activate>\\d),(?<activationTimeout>\\d+),(?<priority>\\d),(?<event>\\d),(?<radius>\\d+),(?<reserved1>\\d),(?<reserved2>\\d){0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = autoGeofenceRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = autoGeofenceRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.AutoGeofencing.NewAutoGeofencingRow();
                newRow.ProfileId = profile.CurrentProfileId;
                // Only the exact digit "1" maps to 1; any other digit, such as "2", is stored as
                // 0. The same holds for Active below.
                newRow.DeactivateBy = Convert.ToByte(match.Groups["deactivateBy"].Value.Equals("1"));
                newRow.Active = Convert.ToByte(match.Groups["activate"].Value.Equals("1"));
                // The pattern allows any number of digits, so a timeout above 65535 makes
                // ushort.Parse throw an OverflowException.
                newRow.ActivationTimeout = ushort.Parse(match.Groups["activationTimeout"].Value);
                newRow.Priority = byte.Parse(match.Groups["priority"].Value);
                newRow.Event = byte.Parse(match.Groups["event"].Value);
                newRow.Radius = uint.Parse(match.Groups["radius"].Value);
                newRow.Reserved1 = byte.Parse(match.Groups["reserved1"].Value);
                newRow.Reserved2 = byte.Parse(match.Groups["reserved2"].Value);
                profile.AutoGeofencing.AddAutoGeofencingRow(newRow);
                return true;
            }
            // Reached only when DefaultValue itself fails to match the pattern.
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Parsed, this default gives DeactivateBy 0, Active 0, ActivationTimeout 60,
                // Priority 1, Event 2, Radius 100 and both reserved fields 0.
                return string.Format(
                     "P:SAutogeofence:0,0,60,1,2,100,0,0{0}",
                     Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.Autogeofencing; }
        }
    }
}

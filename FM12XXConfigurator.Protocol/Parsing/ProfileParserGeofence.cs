/*
 * Reads a "P:SGeofence:" line into one Geofencing row holding the frame border size, followed by
 * five Frame rows, all tagged with the profile's current id. When the supplied text does not
 * match, suppliedInputParsed is set false and DefaultValue is parsed instead. The frames come from
 * one captured group, which is split on commas and consumed seven values at a time.
 */
using FM12XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserGeofence : IProfileParser
    {
        /// <summary>
        /// After the border size, exactly five frames must follow. Each frame is a comma, three
        /// single digits and four signed decimal coordinates, and a coordinate may be preceded by
        /// one whitespace character.
        /// </summary>
        private static readonly Regex geofenceRegex = new Regex(
            string.Format(
                "P:SGeofence:(?<frameBorderSize>\\d+)(?<frames>(,(\\d,\\d,\\d(,\\s?[-+]?\\d+.\\d+){{4}})){{5}}){0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = geofenceRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = geofenceRegex.Match(input);
            }
            if (match.Success)
            {
                var geofenceRow = profile.Geofencing.NewGeofencingRow();
                geofenceRow.ProfileId = profile.CurrentProfileId;
                geofenceRow.FrameBorderSize = uint.Parse(match.Groups["frameBorderSize"].Value);
                profile.Geofencing.AddGeofencingRow(geofenceRow);

                // The captured group begins with a comma, so RemoveEmptyEntries drops the leading
                // empty item, leaving 5 × 7 = 35 values.
                var frames = match.Groups["frames"].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                // i steps through the values seven at a time while j numbers the frames, so the
                // five frames get FrameId 0 to 4.
                for (ushort i = 0, j = 0; i < frames.Length; i += 7, j++)
                {
                    var frameRow = profile.Frame.NewFrameRow();
                    frameRow.ProfileId = profile.CurrentProfileId;
                    frameRow.FrameId = j;
                    frameRow.ShapeType = byte.Parse(frames[i], NumberStyles.Integer, Globalization.FormatProvider);
                    frameRow.Priority = byte.Parse(frames[i + 1], NumberStyles.Integer, Globalization.FormatProvider);
                    frameRow.Event = byte.Parse(frames[i + 2], NumberStyles.Integer, Globalization.FormatProvider);
                    // NumberStyles.Float accepts the optional leading whitespace that the pattern
                    // allows before a coordinate.
                    frameRow.X1 = double.Parse(frames[i + 3], NumberStyles.Float, Globalization.FormatProvider);
                    frameRow.Y1 = double.Parse(frames[i + 4], NumberStyles.Float, Globalization.FormatProvider);
                    frameRow.X2 = double.Parse(frames[i + 5], NumberStyles.Float, Globalization.FormatProvider);
                    frameRow.Y2 = double.Parse(frames[i + 6], NumberStyles.Float, Globalization.FormatProvider);
                    profile.Frame.AddFrameRow(frameRow);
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
                // The pattern demands exactly five frames, so this default matches only while
                // ProfileGeoFencesCount is 5. Each default frame has ShapeType 0, Priority 1,
                // Event 3 and zero coordinates, and the border size is 1000.
                for (var i = 0; i < Common.Constants.ProfileGeoFencesCount; i++)
                {
                    values += ",0,1,3,0.000000,0.000000,0.000000,0.000000";
                }
                return string.Format(
                        "P:SGeofence:1000{0}{1}",
                        values,
                        Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.Geofence; }
        }
    }
}

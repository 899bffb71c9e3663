/*
 * Parses a "P:SModes:" line into six sModes rows with ModeId 0 to 5, each built from 25
 * consecutive comma-separated values. The first five values of a mode fill the period, distance,
 * angle, saved-record and send-period columns through TryParse. The remaining twenty are joined
 * back with commas into SmsWeekTime. If the input does not match, that is reported through
 * suppliedInputParsed and DefaultValue is parsed instead.
 */
using FM12XXConfigurator.Common;
using System;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSModes : IProfileParser
    {
        /// <summary>
        /// A mode is five possibly empty numbers, then nineteen numbers of one to three digits each
        /// followed by a comma, then a final number. Six modes follow each other, separated by an
        /// optional comma.
        /// </summary>
        private static readonly Regex sModesRegex = new Regex(
            string.Format(
                "P:SModes:(?<sModes>(((\\d*,){{5}}(\\d{{1,3}},){{19}}\\d*),?){{6}}){0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = sModesRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = sModesRegex.Match(input);
            }
            if (match.Success)
            {
                var values = match.Groups["sModes"].Value.Split(',');
                ushort group = 0;
                // With a comma between modes, Split gives 6 × 25 = 150 values, so i takes 0, 25,
                // 50, 75, 100 and 125.
                for (var i = 0; i < values.Length; i += 25)
                {
                    var newRow = profile.sModes.NewsModesRow();
                    newRow.ProfileId = profile.CurrentProfileId;
                    newRow.ModeId = group;
                    group++;
                    uint parsedInt;
                    // An empty value fails TryParse, leaving the column as NewsModesRow created
                    // it.
                    if (UInt32.TryParse(values[i], out parsedInt))
                    {
                        newRow.MinPeriod = parsedInt;
                    }
                    if (UInt32.TryParse(values[i + 1], out parsedInt))
                    {
                        newRow.MinDistance = parsedInt;
                    }
                    ushort parsedUShort;
                    if (UInt16.TryParse(values[i + 2], out parsedUShort))
                    {
                        newRow.MinAngle = parsedUShort;
                    }
                    byte parsedByte;
                    if (Byte.TryParse(values[i + 3], out parsedByte))
                    {
                        newRow.MinSavedRecords = parsedByte;
                    }
                    if (UInt32.TryParse(values[i + 4], out parsedInt))
                    {
                        newRow.SendPeriod = parsedInt;
                    }
                    // Indices i + 5 to i + 24 are appended, each with a trailing comma, and the
                    // last comma is then removed. A value like "127,255,…,255" is therefore stored
                    // as one 20-value string.
                    var smsWeekTime = string.Empty;
                    for (var j = 5; j < 25; j++)
                    {
                        smsWeekTime += values[i + j] + ",";
                    }
                    newRow.SmsWeekTime = smsWeekTime.Remove(smsWeekTime.Length - 1, 1);
                    profile.sModes.AddsModesRow(newRow);
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Default modes alternate between 600,0,0,10,600 and 600,1000,30,10,600. The first
                // and fourth modes use "127" followed by nineteen 255s, and the rest use "127"
                // followed by nineteen 0s. Parsing mode 0 gives MinPeriod 600, MinDistance 0,
                // MinAngle 0, MinSavedRecords 10 and SendPeriod 600.
                var group1 = "127";
                var group2 = "127";
                for (var i = 1; i < 20; i++)
                {
                    group1 += ",255";
                }
                for (var i = 1; i < 20; i++)
                {
                    group2 += ",0";
                }

                return string.Format(
                    "P:SModes:600,0,0,10,600,{0},600,1000,30,10,600,{1},600,0,0,10,600,{2},600,1000,30,10,600,{3},600,0,0,10,600,{4},600,1000,30,10,600,{5}{6}",
                    group1,
                    group2,
                    group2,
                    group1,
                    group2,
                    group2,
                    Constants.ResponsePacketEndToken);
            }
        }
        public short ID
        {
            get { return (short)ParserId.SModes; }
        }
    }
}

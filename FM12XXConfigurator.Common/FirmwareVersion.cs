/*
 * Holds a firmware version as three text parts parsed from a dotted string, and prints them back
 * in the same dotted form. Because the parts stay strings, leading zeros are kept.
 */
using System;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Common
{
    /// <summary>
    /// Firmware version structure
    /// </summary>
    public struct FirmwareVersion
    {
        /// <summary>
        /// Filled in order from the first, second and third parsed groups. A default instance has
        /// all three null.
        /// </summary>
        private String _minorNumber, _buildNumber, _revisionNumber;

        private static readonly Regex versionRegex =
            new Regex(@"(?<specnumber>\d\d)\.(?<major>\d\d)\.(?<minor>\d\d)", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public FirmwareVersion(String minor, String build, String revision)
        {
            _minorNumber = minor;
            _buildNumber = build;
            _revisionNumber = revision;
        }

        public override string ToString()
        {
            // Prints the parts in parse order, so a version parsed from "01.02.12" prints as
            // "01.02.12".
            return string.Format("{0}.{1}.{2}", MinorNumebr, MinorNumber, RevisionNumber);
        }

        /// <summary>
        /// This is the FMXXXX number
        /// </summary>
        public String MinorNumebr
        {
            get { return _minorNumber; }
        }

        /// <summary>
        /// This is the major number
        /// </summary>
        public String MinorNumber
        {
            get { return _buildNumber; }
        }

        /// <summary>
        /// This is the minor number
        /// </summary>
        public String RevisionNumber
        {
            get { return _revisionNumber; }
        }

        /// <summary>
        /// Parses given input into firmware version type
        /// Input: 01.02.12
        /// </summary>
        public static Boolean TryParse(String input, out FirmwareVersion fwversion)
        {
            // The pattern is not anchored and takes the first match anywhere in the input.
            // "v01.02.12-b" parses as 01, 02, 12, and "101.02.123" gives the same three parts.
            Match versionMatch = versionRegex.Match(input);
            if (versionMatch.Success)
            {
                String specNumber = versionMatch.Groups["specnumber"].Value;
                String major = versionMatch.Groups["major"].Value;
                String minor = versionMatch.Groups["minor"].Value;
                fwversion = new FirmwareVersion(specNumber, major, minor);
                return true;
            }

            // On failure the out value is the default, whose parts are all null.
            fwversion = default(FirmwareVersion);
            return false;


        }
    }
}

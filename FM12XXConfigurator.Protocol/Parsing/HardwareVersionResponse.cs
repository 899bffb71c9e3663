/*
 * Finds a hw: line ending in CRLF and passes the text after hw: to HardwareVersion.SetVersion.
 * IsValid reflects only whether that line was found, not what SetVersion made of its text.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    using FM12XXConfigurator.Common;

    internal class HardwareVersionResponse : IResponsePacket
    {
        private static readonly Regex versionRegex = new Regex(@"hw:(?<version>.+)" + Protocol.Constants.CRLF,    // hw:FM1230.2b
                                                               RegexOptions.Compiled | RegexOptions.CultureInvariant);
        /// <summary>
        /// Starts as a fresh HardwareVersion so the property is not null when no line matches;
        /// SetVersion's out argument replaces it on a match.
        /// </summary>
        private HardwareVersion _hwVersion = new HardwareVersion();
        private bool versionFound = false;

        public HardwareVersionResponse(string input)
        {
            Match match = versionRegex.Match(input);
            if (match.Success)
            {
                versionFound = true;
                HardwareVersion.SetVersion(match.Groups["version"].Value, out this._hwVersion);
            }
        }

        public bool IsValid
        {
            get { return this.versionFound; }
        }

        public HardwareVersion HardwareVersion
        {
            get { return _hwVersion; }
        }

        public string Response
        {
            get { return string.Empty; }
        }
    }
}

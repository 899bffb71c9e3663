/*
 * Recognizes a PERIODIC.ONLINE.INFO report and reads its code version. The pattern is compiled
 * with Singleline so .* crosses line breaks, and it requires the header to be followed by three
 * CRLF pairs, a space, the Code Version label and two tabs.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    using FM12XXConfigurator.Common;
    using System;

    internal class PeriodicInfoResponse : IResponsePacket
    {
        #region Private constants

        private static readonly string regexString = @".*-\[PERIODIC\.ONLINE\.INFO\]:\x0D\x0A\x0D\x0A\x0D\x0A Code Version:\x09\x09(?<codeVersion>\d+\.\d+\.\d+).*" 
                                                    + Protocol.Constants.ResponsePacketEndToken;

        #endregion

        private static readonly Regex PeriodicInfoRegex = new Regex(regexString, RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        private Match _match;

        public PeriodicInfoResponse(string input)
        {
            this._match = PeriodicInfoRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get { return string.Empty; }
        }

        public int ActualProfileNr
        {
            get { return -1; }
        }

        public Version CodeVersion
        {
            get
            {
                return new Version(_match.Groups["codeVersion"].Value.Insert(0, "0."));
            }
        }
    }
}

/*
 * Pulls a firmware code version in NN.NN.NN form from a reply, taking the first such triple that
 * is followed by a carriage return. Response returns it as text, for example 01.02.03, or an empty
 * string when IsValid is false.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    internal class InfoResponse : IResponsePacket
    {
        private static readonly Regex versionRegex = new Regex(@"(?<codeVersion>\d{2}\.\d{2}\.\d{2})" + Constants.ResponsePacketEndToken,
                                                               RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _versionMatch;

        public InfoResponse(string input)
        {
            this._versionMatch = versionRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _versionMatch.Success; }
        }

        public string Response
        {
            get
            {
                return _versionMatch.Groups["codeVersion"].Value;
            }

        }
    }
}

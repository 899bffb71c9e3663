/*
 * Recognizes the GLOBALS Written confirmation. Multiline lets ^ match at the start of any line, so
 * the tag must begin a line rather than the whole input; Response returns the full matched text,
 * or empty.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    internal class ParametersWrittenResponse : IResponsePacket
    {
        private static readonly Regex regex = new Regex(@"^\[GLOBALS\]->\s*Written" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _match;

        public ParametersWrittenResponse(string input)
        {
            this._match = regex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get { return _match.Groups[0].Value; }
        }
    }
}

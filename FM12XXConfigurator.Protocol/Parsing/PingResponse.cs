/*
 * Matches a ping reply of the form ID: followed by digits ending in 09, optional whitespace and a
 * carriage return. Response returns those ID digits, trailing 09 included, or empty without a
 * match.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    
    internal class PingResponse : IResponsePacket
    {
        private static readonly Regex PingResponseRegex = new Regex(@"ID:(?<id>\d*09)\s*" + Constants.ResponsePacketEndToken,
                                                                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match;

        public PingResponse(string input)
        {
            this._match = PingResponseRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get { return _match.Groups["id"].Value; }
        }
    }
}

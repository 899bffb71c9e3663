/*
 * Tests a device reply for a whitespace character followed by "Configured" anywhere in the text.
 * The match runs once in the constructor, and IsValid reports whether it succeeded.
 */
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol
{
    class PacketResponse : IResponsePacket
    {
        private static readonly Regex packetRegex = new Regex(@".*\sConfigured", RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _match;

        public PacketResponse(string input)
        {
            _match = packetRegex.Match(input);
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

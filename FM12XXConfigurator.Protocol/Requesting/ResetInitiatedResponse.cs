/*
 * Recognises a reply containing "CPU reset has been initiated" immediately followed by the
 * response end token. The match is taken once in the constructor. IsValid reports whether it
 * succeeded, and Response returns only the captured phrase, without the end token.
 */
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class ResetInitiatedResponse : IResponsePacket
    {
        private static readonly Regex ResetInitiatedRegex = new Regex("(?<resetInitiatedResponse>CPU reset has been initiated)" + Constants.ResponsePacketEndToken,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        private Match _resetInitiatedMatch;
   
        public ResetInitiatedResponse(string input)
        {
            _resetInitiatedMatch = ResetInitiatedRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _resetInitiatedMatch.Success; }
        }

        public string Response
        {
            get { return _resetInitiatedMatch.Groups["resetInitiatedResponse"].Value; }
        }
    }
}

/*
 * Checks a reply for the VOICE tag reporting Modem Setup OK, preceded by a dash and followed by
 * CRLF. Only the match result is kept, so Response is always empty.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    public class ModemSetupResponse : IResponsePacket
    {
        private static readonly Regex ModemSetupRegex = new Regex(".*" + @"-\[VOICE\]->Modem Setup OK" + Constants.CRLF,
                                                                RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private bool _isValid;

        public ModemSetupResponse(string input)
        {
            _isValid = ModemSetupRegex.IsMatch(input);
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        public string Response
        {
            get
            {
                return string.Empty;
            }
        }
    }
}

/*
 * Extracts the flash manufacturer from a DEBUG FLASH reply. Response gives the text of the first
 * of three bracketed fields, or an empty string when the pattern did not match, which IsValid
 * reports.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    
    internal class FlashManResponse : IResponsePacket
    {
        private static readonly Regex regex = new Regex(".*" + @"\[DEBUG FLASH\]->" + @" Flash Manufacturer:\[(?<flashType>.*)\]\[.*\]\[.*\]" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _match;

        public FlashManResponse(string input)
        {
            this._match = regex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get { return _match.Groups["flashType"].Value; }
        }
    }
}

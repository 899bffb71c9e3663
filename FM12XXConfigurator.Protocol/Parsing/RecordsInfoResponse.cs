/*
 * Parses a get_records_info reply into an IMEI, a flash type and a signed block count. The
 * pattern's leading dot matches any one character before the tag. DataBlocks converts on each read
 * and throws when IsValid is false, since the group is then empty.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System;
    using System.Text.RegularExpressions;

    public class RecordsInfoResponse : IResponsePacket
    {
        private static readonly string regexString = @".get_records_info:(?<imei>\d*),(?<flashType>[^,\r\n]*),(?<dataBlocks>-?\d+)" + Constants.ResponsePacketEndToken;
        private static readonly Regex recordsRegex = new Regex(regexString, RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        private Match _match;

        public RecordsInfoResponse(string input)
        {
            _match = recordsRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get { return string.Empty; }
        }

        public string Imei
        {
            get { return _match.Groups["imei"].Value; }
        }

        public string flashType
        {
            get { return _match.Groups["flashType"].Value; }
        }

        public int DataBlocks
        {
            get { return Convert.ToInt32(_match.Groups["dataBlocks"].Value); }
        }
    }
}

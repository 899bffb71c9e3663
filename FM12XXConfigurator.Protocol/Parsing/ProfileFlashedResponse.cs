/*
 * Detects the PARAM.PARSER Engine Profile Reloaded reply, which must follow a dash and end with a
 * carriage return. Only the match result matters; Response is always empty.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    
	internal class ProfileFlashedResponse : IResponsePacket
	{
		private static readonly Regex ProfileFlashedRegex = new Regex(".*-" + @"\[PARAM\.PARSER\]->" + @"Engine Profile Reloaded" + Constants.ResponsePacketEndToken,
															   RegexOptions.Compiled | RegexOptions.CultureInvariant);
		private Match _match;

		public ProfileFlashedResponse(string input)
		{
			this._match = ProfileFlashedRegex.Match(input);
		}

		public bool IsValid
		{
			get { return _match.Success; }
		}

        public string Response
        {
            get { return string.Empty; }
        }
	}
}

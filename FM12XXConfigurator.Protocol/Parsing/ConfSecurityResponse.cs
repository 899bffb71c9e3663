/*
 * Parses a device reply to a configurator security command. The constructor matches the reply once
 * against a pattern that captures everything after the CONF.SECURITY tag up to a carriage return,
 * and each flag property then searches that captured status for a fixed phrase. Check IsValid
 * first: on a failed match the status group is empty, so all three flags read false and Response
 * is empty.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;
    
    internal class ConfSecurityResponse : IResponsePacket
    {
        /// <summary>
        /// The dot between CONF and SECURITY is unescaped and matches any character; the greedy .+
        /// stops at line feeds, so status runs to the last carriage return on that line.
        /// </summary>
        private static readonly Regex confSecurityRegex = new Regex(@"\[CONF.SECURITY\]->(?<status>.+)" + Constants.ResponsePacketEndToken,
                                                                    RegexOptions.Compiled | RegexOptions.CultureInvariant);
        //58-CONF.SECURITY-> New keyword saved123
        private static readonly Regex addKeywordRegex = new Regex("New keyword saved",
                                                                    RegexOptions.Compiled | RegexOptions.CultureInvariant);
        //58-CONF.SECURITY-> Keyword changed975654953123
        private static readonly Regex changeKeywordRegex = new Regex("Keyword changed",
                                                                    RegexOptions.Compiled | RegexOptions.CultureInvariant);
        //58-CONF.SECURITY-> Configurator security off975654953123
        private static readonly Regex securityOffRegex = new Regex("Configurator security off",
                                                                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _confSecurityMatch;

        public ConfSecurityResponse(string input)
        {
            _confSecurityMatch = confSecurityRegex.Match(input);
        }

        public bool IsValid
        {
            get
            {
                return _confSecurityMatch.Success;
            }
        }

        /// <summary>
        /// Searched, not anchored: the phrase counts anywhere in the status, so text before or
        /// after it, as in the sample replies above, still gives true.
        /// </summary>
        public bool NewKeywordSaved
        {
            get
            {
                var match = addKeywordRegex.Match(_confSecurityMatch.Groups["status"].Value);
                return match.Success;
            }
        }

        public bool KeywordChanged
        {
            get
            {
                var match = changeKeywordRegex.Match(_confSecurityMatch.Groups["status"].Value);
                return match.Success;
            }
        }

        public bool SecurityOff
        {
            get
            {
                var match = securityOffRegex.Match(_confSecurityMatch.Groups["status"].Value);
                return match.Success;
            }
        }

        /// <summary>
        /// Returns the raw status text, which lets callers see replies that none of the three
        /// phrases match.
        /// </summary>
        public string Response
        {
            get
            {
                return _confSecurityMatch.Groups["status"].Value;
            }
        }
    }
}

/*
 * Wraps one match of the SIM PIN registration answer. The match is taken once in the constructor,
 * and the properties only read it.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// The device's answer to SimPinRegRequest: "simpin_reg:OK" when the PIN was taken,
    /// "simpin_reg:ERROR" when not, and CR.
    /// </summary>
    internal class SimPinRegResponse : IResponsePacket
    {
        private static readonly Regex simPinRegRegex = new Regex(@"simpin_reg:(?<result>OK|ERROR)" + Constants.ResponsePacketEndToken,
                                                                 RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _match;

        public SimPinRegResponse(string input)
        {
            _match = simPinRegRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            // Empty when the input did not match. Registered is then false both for ERROR and for
            // an unreadable answer, so IsValid is what tells them apart.
            get { return _match.Groups["result"].Value; }
        }

        public bool Registered
        {
            get { return Response == "OK"; }
        }
    }
}

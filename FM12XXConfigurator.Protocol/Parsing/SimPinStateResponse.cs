namespace FM12XXConfigurator.Protocol.Parsing
{
    using System;
    using System.Text.RegularExpressions;
    using FM12XXConfigurator.Protocol.FMEventArgs;

    /// <summary>
    /// The device's answer to SimPinRequest: "simpin_stt:" then a PinState name (Ready,
    /// PinRequired, PukRequired) and CR. A name that is no PinState reads as Unknown.
    /// </summary>
    internal class SimPinStateResponse : IResponsePacket
    {
        private static readonly Regex simPinStateRegex = new Regex(@"simpin_stt:(?<state>[A-Za-z]+)" + Constants.ResponsePacketEndToken,
                                                                   RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _match;

        public SimPinStateResponse(string input)
        {
            _match = simPinStateRegex.Match(input);
        }

        public bool IsValid
        {
            get { return _match.Success; }
        }

        public string Response
        {
            get { return _match.Groups["state"].Value; }
        }

        public PinState PinState
        {
            get
            {
                PinState pinState;
                return Enum.TryParse(Response, out pinState) ? pinState : PinState.Unknown;
            }
        }
    }
}

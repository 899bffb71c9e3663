using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal interface IProfileParser
    {
        /// <summary>
        /// Parses the supplied input, whose format corresponds to the describe profile command response and writes the appropriate values into the supplied
        /// <paramref name="profile" />.
        /// Returns true iff the entire input was understood.
        /// </summary>
        /// <param name="input">The input whose format corresponds to the describe profile command response.</param>
        /// <param name="profile">The profile destination instance.</param>
        /// <param name="suppliedInputParsed">A value indicating whether the entire supplied input is understandable or not.</param>
        bool Fill(string input, Profile profile, out bool suppliedInputParsed);
        /// <summary>
        /// Value used when the input supplies none for this parser.
        /// </summary>
        string DefaultValue { get; }
        /// <summary>
        /// Each parser's ID is expected to match its value in ParserId.
        /// </summary>
        short ID { get; }
    }
}

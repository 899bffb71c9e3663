namespace FM12XXConfigurator.Protocol.Parsing
{
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The device's answer to DescribeProfileRequest: the profile dump, from the line that
    /// ProfileStartPacketRegex finds to the one ProfileEndPacketRegex finds, each line ending in
    /// CR. Lines gives each line whole, with its CR, keyed 1, 2, ... in arrival order, as
    /// ProfileParseInvoker.Fill takes them.
    /// </summary>
    internal class ProfileDumpResponse : IResponsePacket
    {
        private readonly string _dump = string.Empty;

        public ProfileDumpResponse(string input)
        {
            Match start = ProfileConstants.ProfileStartPacketRegex.Match(input);
            Match end = ProfileConstants.ProfileEndPacketRegex.Match(input, start.Index);
            if (start.Success && end.Success)
                _dump = input.Substring(start.Index, end.Index + end.Length - start.Index);
        }

        /// <summary>
        /// One line of a dump.
        /// </summary>
        private ProfileDumpResponse(Match line)
        {
            _dump = line.Value;
        }

        public bool IsValid
        {
            get { return _dump.Length > 0; }
        }

        public string Response
        {
            get { return _dump; }
        }

        public Dictionary<short, IResponsePacket> Lines
        {
            get
            {
                var lines = new Dictionary<short, IResponsePacket>();
                foreach (Match line in Regex.Matches(_dump, "[^" + Constants.ResponsePacketEndToken + "]*" + Constants.ResponsePacketEndToken))
                    lines.Add((short)(lines.Count + 1), new ProfileDumpResponse(line));
                return lines;
            }
        }
    }
}

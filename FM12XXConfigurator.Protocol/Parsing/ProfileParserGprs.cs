/*
 * Parses a "P:SGprs:" line into one GPRS row for the profile's current id, holding the enable
 * flag, APN, credentials, server address, port and protocol. If the input does not match,
 * suppliedInputParsed is set false and DefaultValue is parsed in its place.
 */
using FM12XXConfigurator.Common;
using System;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserGprs : IProfileParser
    {
        /// <summary>
        /// The text fields match any characters lazily. The shortest values that still let the
        /// remaining fields and the end token match are taken, so a comma inside an APN or
        /// credential can shift the split.
        /// </summary>
        private static readonly Regex gprsRegex = new Regex(
            string.Format(
                "P:SGprs:(?<enable>\\d),(?<dialnumber>\\d*),(?<apn>.{{0,32}}?),(?<username>.{{0,30}}?),(?<password>.{{0,30}}?),(?<ip>.{{0,50}}?),(?<port>\\d{{1,5}}?),(?<protocol>\\d),(?<reserved1>\\d*),(?<reserved2>\\d*)\\s*{0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = gprsRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = gprsRegex.Match(input);
            }
            if (match.Success)
            {
                var newRow = profile.GPRS.NewGPRSRow();
                newRow.ProfileId = profile.CurrentProfileId;
                // Only "1" enables; any other digit gives 0.
                newRow.Enable = Convert.ToByte(match.Groups["enable"].Value.Equals("1"));
                newRow.Apn = match.Groups["apn"].Value;
                newRow.UserName = match.Groups["username"].Value;
                newRow.Password = match.Groups["password"].Value;
                newRow.TargetServerIp = match.Groups["ip"].Value;
                // Up to five digits are accepted, so a port above 65535 makes ushort.Parse throw
                // an OverflowException.
                newRow.TargetServerPort = ushort.Parse(match.Groups["port"].Value);
                newRow.Protocol = byte.Parse(match.Groups["protocol"].Value);
                profile.GPRS.AddGPRSRow(newRow);
                return true;
            }
            return false;
        }
        public string DefaultValue
        {
            get
            {
                // The default has ten comma-separated fields: enable 0; empty dial number, APN,
                // user name, password and address; port 0; protocol 0; and two empty reserved
                // fields.
                return string.Format(
                     "P:SGprs:0,,,,,,0,0,,{0}",
                     Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.Gprs; }
        }
    }
}

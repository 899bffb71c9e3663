/*
 * Copies the version text from the dump's version line onto the existing Profile row for the
 * current profile id, and adds no row. When the line does not match, DefaultValue is used, which
 * gives an empty version.
 */
using FM12XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Parser for the version line "P:Version:text" followed by CR. The text goes into the
    /// Version of the Profile row that ProfileParserStart added.
    /// </summary>
    internal class ProfileParserVersion : IProfileParser
    {
        /// <summary>
        /// Takes everything up to the first end token, which may be nothing. The version text
        /// therefore cannot contain that token.
        /// </summary>
        private static readonly Regex versionRegex = new Regex(
            string.Format("P:Version:(?<version>[^{0}]*){0}", Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = versionRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = versionRegex.Match(input);
            }
            // Find looks the row up by the table's primary key. If no row has the current id yet,
            // Fill returns false even when suppliedInputParsed is true, and the version is
            // dropped.
            var profileRow = (Profile.ProfileRow)profile._Profile.Rows.Find(profile.CurrentProfileId);
            if (match.Success && profileRow != null)
            {
                profileRow.Version = match.Groups["version"].Value;
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get { return "P:Version:" + Constants.ResponsePacketEndToken; }
        }

        public short ID
        {
            get { return (short)ParserId.Version; }
        }
    }
}

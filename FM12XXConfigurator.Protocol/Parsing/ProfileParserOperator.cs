/*
 * Parses a "P:SOperator:" line into one HomeOperator row, 49 OperatorsList rows and one
 * OperatorTimeStep row, all tagged with the profile's current id. The home operator is stored as
 * the matched text. Each listed code and the time step are converted through uint instead. If the
 * input does not match, that is reported through suppliedInputParsed and DefaultValue is parsed
 * instead.
 */
using FM12XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserOperator : IProfileParser
    {
        /// <summary>
        /// Each of the 49 codes is followed by a comma and may be empty, and the time step comes
        /// last.
        /// </summary>
        private static readonly Regex operatorRegex = new Regex(
            string.Format(
                "P:SOperator:(?<homeOperator>\\d*),(?<operatorCodes>((\\d*),){{49}})(?<timeStep>\\d*)\\s*{0}",
                Constants.ResponsePacketEndToken),
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            var match = operatorRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = operatorRegex.Match(input);
            }
            if (match.Success)
            {
                var homeOperatorRow = profile.HomeOperator.NewHomeOperatorRow();
                homeOperatorRow.ProfileId = profile.CurrentProfileId;
                homeOperatorRow.HomeOperator = match.Groups["homeOperator"].Value;
                profile.HomeOperator.AddHomeOperatorRow(homeOperatorRow);
                // The captured group ends with a comma, so Split returns 50 items and the last one
                // is empty; the loop reads only the first 49.
                var operatorCodes = match.Groups["operatorCodes"].Value.Split(',');
                for (var i = 0; i < 49; i++)
                {
                    var newOperatorRow = profile.OperatorsList.NewOperatorsListRow();
                    newOperatorRow.ProfileId = profile.CurrentProfileId;
                    // Round-tripping through uint normalises leading zeros, for example "0246"
                    // becomes "246". An empty code fails TryParse and leaves the column default.
                    uint code;
                    if (uint.TryParse(operatorCodes[i], out code))
                    {
                        newOperatorRow.Code = code.ToString();
                    }
                    profile.OperatorsList.AddOperatorsListRow(newOperatorRow);
                }
                var newOperatorTimeStepRow = profile.OperatorTimeStep.NewOperatorTimeStepRow();
                newOperatorTimeStepRow.ProfileId = profile.CurrentProfileId;
                uint timeStep;
                // An empty time step, or one beyond uint's range, fails TryParse and leaves
                // TimeStep as created.
                if (uint.TryParse(match.Groups["timeStep"].Value, out timeStep))
                {
                    newOperatorTimeStepRow.TimeStep = timeStep;
                }
                profile.OperatorTimeStep.AddOperatorTimeStepRow(newOperatorTimeStepRow);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                var values = string.Empty;
                // Parsed, this gives home operator "0", 49 codes of "0" and a time step of 360000.
                for (var i = 1; i < 50; i++)
                {
                    values += ",0";
                }
                return string.Format(
                        "P:SOperator:0{0},360000{1}",
                        values,
                        Constants.ResponsePacketEndToken);
            }
        }
        public short ID
        {
            get { return (short)ParserId.Operator; }
        }
    }
}

/*
 * Parses the SMS_EventNumbers line, a comma-separated list of phone numbers, into one Eventnum row
 * per entry for the current profile. A line that does not match is replaced by DefaultValue, nine
 * commas, which yields ten empty numbers.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System;
    using System.Text.RegularExpressions;
    
    internal class ProfileParserEventnum : IProfileParser
    {
        //54:PARAM.PARSER-> Engine Profile Reloaded
        //54:PARAM.PARSER-> S:SMS_EventNumbers:NumA,NumB,...,Num9113
        private static readonly Regex eventnumRegex = new Regex(@"S:SMS_EventNumbers:(?<smsPhoneNum>((\x2B?\d{0,16},)?){9}\d*)\s*" + Constants.ResponsePacketEndToken,
                                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Common.Profile profile, out bool suppliedInputParsed)
        {
            Match match = eventnumRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = eventnumRegex.Match(input);
            }
            if (match.Success)
            {
                // Split keeps empty entries, so ",,5" gives three rows, two with an empty
                // AuthPhoneNum.
                string[] autNums = match.Groups["smsPhoneNum"].Value.Split(new char[] { ',' });
                Common.Profile.EventnumRow dr;
                foreach (string item in autNums)
                {
                    dr = profile.Eventnum.NewEventnumRow();
                    dr.ProfileId = profile.CurrentProfileId;
                    dr.AuthPhoneNum = item;
                    profile.Eventnum.AddEventnumRow(dr);
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format("S:SMS_EventNumbers:,,,,,,,,,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.SmsEventNumbers; }
        }
    }
}

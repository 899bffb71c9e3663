/*
 * Parses one S:SMS_Event line, made of an event index, an enable flag, a phone number index and up
 * to 90 characters of text, into an SmsEvent row for the current profile. ProfileParseInvoker
 * sends every SMS event key to this one parser, so each call adds at most one event row.
 */
namespace FM12XXConfigurator.Protocol.Parsing
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    
    internal class ProfileParserSmsEvent : IProfileParser
    {
        //54:PARAM.PARSER-> Engine Profile Reloaded
        //54:PARAM.PARSER-> S:SMS_Event:39,1,999999,text        255,1,9999,text
        //57:PARAM.PARSER-> S:SMS_Event:44,1,9999,text
        public bool Fill(string input, Common.Profile profile, out bool suppliedInputParsed)
        {
            // The regex is built on each call. numberIndex takes a single digit, and the text must
            // be at most 90 characters before the carriage return, otherwise the line does not
            // match.
            Regex regex = new Regex(@"S:SMS_Event:(?<index>\d+),(?<enable>\d),(?<numberIndex>\d),(?<text>.{0,90})" + Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant);
            Match match = regex.Match(input);
            suppliedInputParsed = match.Success;
            // DefaultValue starts with P:, which this pattern never matches, so a failed line adds
            // no row and Fill returns false; ProfileParseInvoker then supplies its own default
            // line.
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = regex.Match(input);
            }
            if (match.Success)
            {
                Common.Profile.SmsEventRow dr = profile.SmsEvent.NewSmsEventRow();
                dr.ProfileId = profile.CurrentProfileId;
                byte index;
                // An index such as 39 fits; values over 255 fail TryParse and leave EventnumId and
                // Eventnum unassigned.
                if (byte.TryParse(match.Groups["index"].Value, NumberStyles.Integer, Globalization.FormatProvider, out index))
                {
                    dr.EventnumId = index;
                    dr.Eventnum = index;
                }
                // Enable is 1 only for the digit 1; any other digit, such as 2, stores 0.
                dr.Enable = Convert.ToByte(match.Groups["enable"].Value == "1");
                byte numberIndex;
                if (byte.TryParse(match.Groups["numberIndex"].Value, NumberStyles.Integer, Globalization.FormatProvider, out numberIndex))
                {
                    dr.NumberIndex = numberIndex;
                }
                dr.Text = match.Groups["text"].Value;
                profile.SmsEvent.AddSmsEventRow(dr);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format("P:SMS_Event:x,0,0,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get { return (short)ParserId.SmsEvent; }
        }
    }
}

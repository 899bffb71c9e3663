/*
 * Maps event settings in a profile to and from text. One cell joins an event row's enable flag,
 * number index and text with commas, and the other joins all authorised phone numbers in id order.
 * Both look up rows under profile key 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Data set cell for specific event in <see cref="Profile"/> based data sets.
    /// </summary>
    public sealed class EventDataSetCell : FmDataSetCell
    {
        /// <summary>
        /// Enable must be 0 or 1 and the index one digit, and the text runs to the next comma. The
        /// pattern is not anchored, so "1,3,Hi,there" gives 1, 3 and "Hi".
        /// </summary>
        private static readonly Regex EventDataRegex =
            new Regex(@"(?<ENABLE>[01]),(?<INDEX>\d),(?<TEXT>[^,]*)");
        private readonly int _eventIndex;

        public EventDataSetCell(int eventIndex)
        {
            _eventIndex = eventIndex;
        }

        protected override object GetValue(Profile profile)
        {
            Profile.SmsEventRow eventRow = profile.SmsEvent.FindByProfileIdEventnumId(1, _eventIndex);
            // Produces the same comma form the pattern reads, for example "1,3,Alarm".
            return new StringBuilder().Append(eventRow.Enable).Append(",")
                .Append(eventRow.NumberIndex).Append(",")
                .Append(eventRow.Text).ToString();
        }

        protected override void SetValue(Profile profile, string value)
        {
            // Nothing is written unless the match succeeds, so a value that does not match leaves
            // the row unchanged.
            Match match = EventDataRegex.Match(value);
            if (!match.Success)
            {
                throw new ArgumentException("The value is not valid.");
            }

            var enable = byte.Parse(match.Groups["ENABLE"].Value);
            var index = byte.Parse(match.Groups["INDEX"].Value);
            var text = match.Groups["TEXT"].Value;

            Profile.SmsEventRow eventRow = profile.SmsEvent.FindByProfileIdEventnumId(1, _eventIndex);
            eventRow.Enable = enable;
            eventRow.NumberIndex = index;
            eventRow.Text = text;
        }
    }
    public sealed class EventNumberDataSetCell : FmDataSetCell
    {
        protected override object GetValue(Profile profile)
        {
            // Sorting by EventnumId fixes the order, so item i lines up with id i when SetValue
            // reads the list back.
            string[] eventNums = profile.Eventnum.OrderBy(x => x.EventnumId).Select(x => x.AuthPhoneNum).ToArray();
            return string.Join(",", eventNums);
        }

        protected override void SetValue(Profile profile, string value)
        {
            // Item i goes to the row with EventnumId i, starting at 0. Rows past the last item are
            // emptied, and items past the last row are ignored.
            string[] eventNums = value.Split(',');
            Profile.EventnumDataTable eventnumTable = profile.Eventnum;

            // An empty value splits into one empty item, so in that case every row is emptied.
            for (int i = 0; i < eventnumTable.Rows.Count; i++)
            {
                Profile.EventnumRow eventnumRow = eventnumTable.FindByProfileIdEventnumId(1, i);

                eventnumRow.AuthPhoneNum = i < eventNums.Length ? eventNums[i] : string.Empty;
            }
        }
    }
}

using System.Linq.Expressions;
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Data set cell for iButton in <see cref="Profile"/> based data sets.
    /// </summary>
    public sealed class ButtonDataSetCell : FmDataSetCell
    {
        private readonly int _index;

        public ButtonDataSetCell(int index)
        {
            _index = index;
        }

        protected override object GetValue(Profile profile)
        {
            // The row is found by profile id 1 and this cell's index.
            var buttonRow = profile.IButtonList.FindByProfileIdIButtonListId(1, _index);
            string rawValue = buttonRow.IButtonId;
            // Stored and shown values differ in byte order: stored "0A0B0C" reads as "0C0B0A". An
            // odd-length string gets a leading zero first; an empty one stays empty.
            return rawValue.Length == 0 ? rawValue : HexConverter.ReverseString(rawValue, 2);
        }

        protected override void SetValue(Profile profile, string value)
        {
            // The same pairwise reversal is applied back, so get then set round-trips. An empty
            // value is stored empty.
            value = value.Length == 0 ? value : HexConverter.ReverseString(value, 2);

            var buttonRow = profile.IButtonList.FindByProfileIdIButtonListId(1, _index);

            buttonRow.IButtonId = value;
        }
    }
}

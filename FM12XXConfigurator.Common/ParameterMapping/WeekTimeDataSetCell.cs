/*
 * Converts a weekly schedule between two forms. It is stored as comma-separated decimal bytes and
 * transmitted as two uppercase hex digits per byte. GetValue reads the base cell's text and
 * encodes it, and SetValue decodes incoming hex before the base cell stores it. Create builds a
 * cell from table and column selector expressions, using the names of the members they pick.
 */
using Jalterex.Configurator.Mapping;
using System;
using System.Data;
using System.Text;
using System.Globalization;
using System.Linq.Expressions;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Stores a weekly schedule as decimal bytes and sends it as two hex digits per byte.
    /// </summary>
    public sealed class WeekTimeDataSetCell : Jalterex.Configurator.Mapping.DataSetCell
    {
        public WeekTimeDataSetCell(string table, string column, params object[] keys)
            : base(table, column, keys)
        { }
        public override object GetValue(DataSet dataSet)
        {
            string smsWeekTime = base.GetValue(dataSet).ToString();
            return ToTcpString(smsWeekTime);
        }

        public override void SetValue(DataSet dataSet, string value)
        {
            value = FromTcpString(value);
            base.SetValue(dataSet, value);
        }

        private static string ToTcpString(string smsWeekTime)
        {
            string[] times = smsWeekTime.Split(',');
            // Every item is kept, so "1,16,255" becomes "0110FF".
            byte[] bytes = new byte[times.Length];
            for (int i = 0; i < times.Length; i++)
            {
                // When TryParse fails, the byte is left as 0, so an item such as "300" or "abc" is
                // sent as "00".
                byte.TryParse(times[i], out bytes[i]);
            }

            var builder = new StringBuilder();
            foreach (byte b in bytes)
            {
                // X2 pads each byte to two uppercase digits, so 10 gives "0A".
                builder.AppendFormat("{0:X2}", b);
            }

            return builder.ToString();
        }
        private static string FromTcpString(string tcpString)
        {
            var builder = new StringBuilder();
            // The input must have an even length, because on an odd length the final Substring
            // call throws.
            for (int i = 0; i < tcpString.Length; i += 2)
            {
                string val = tcpString.Substring(i, 2);

                // A pair that is not valid hex, such as "G1", makes Parse throw.
                int number = int.Parse(val, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                builder.AppendFormat("{0},", number);
            }

            // Drops the last comma, so "0110FF" becomes "1,16,255".
            return builder.ToString().TrimEnd(',');
        }

        public static WeekTimeDataSetCell Create<TDataRow>(Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector, Expression<Func<TDataRow, object>> columnSelector, params object[] keys) where TDataRow : DataRow
        {
            var table = tableSelector.GetMemberInfo();
            var column = columnSelector.GetMemberInfo();

            if (keys.Length == 0)
            {
                // With no keys given, the row is keyed by the single value 1.
                keys = new object[] { 1 };
            }

            return new WeekTimeDataSetCell(table.Name, column.Name, keys);
        }
    }
}

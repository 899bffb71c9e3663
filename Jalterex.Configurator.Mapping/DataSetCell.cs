/*
 * Addresses one cell of a DataSet by table name, column name and primary-key values, and looks the
 * cell up by name each time it is read or written. GetValue and SetValue both resolve the table,
 * then the column, then the row through Rows.Find on the key. The first step that fails throws
 * InvalidOperationException naming the missing table, column or key. SetValue parses the incoming
 * string with the converter for the column's type, using the invariant culture, before storing it
 * in the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Jalterex.Configurator.Mapping
{
    public class DataSetCell : IDataSetCell
    {
        private readonly string _table;
        private readonly string _column;
        /// <summary>
        /// Primary-key values, passed as given to Rows.Find, so their count and order must match
        /// the table's primary key columns.
        /// </summary>
        private readonly object[] _key;

        public DataSetCell(string table, string column, object[] key)
        {
            _table = table;
            _column = column;
            _key = key;
        }

        protected string Table
        {
            get { return _table; }
        }

        protected string Column
        {
            get { return _column; }
        }

        protected object[] Key
        {
            get { return _key; }
        }

        public virtual object GetValue(DataSet dataSet)
        {
            DataTable dataTable = dataSet.Tables[Table];
            if (dataTable == null)
            {
                throw new InvalidOperationException(
                    string.Format("The data table \"{0}\" does not exist in data set.", Table));
            }

            DataColumn dataColumn = dataTable.Columns[Column];
            if (dataColumn == null)
            {
                throw new InvalidOperationException(
                    string.Format("The data table \"{0}\" does not contain column \"{1}\".", Table, Column));
            }

            DataRow dataRow = dataTable.Rows.Find(Key);
            if (dataRow == null)
            {
                string keyString = string.Join(", ", Key.Select(x => x.ToString()).ToArray());
                throw new InvalidOperationException(
                    string.Format("The data row does not exist in data table \"{0}\". Key: {1}", Table, keyString));
            }

            return dataRow[dataColumn];
        }

        public virtual void SetValue(DataSet dataSet, string value)
        {
            DataTable dataTable = dataSet.Tables[Table];
            if (dataTable == null)
            {
                throw new InvalidOperationException(
                    string.Format("The data table \"{0}\" does not exist in data set.", Table));
            }

            DataColumn dataColumn = dataTable.Columns[Column];
            if (dataColumn == null)
            {
                throw new InvalidOperationException(
                    string.Format("The data table \"{0}\" does not contain column \"{1}\".", Table, Column));
            }

            // An exact "0" written to the AvgCounter column is replaced by "1" before conversion,
            // so that column is stored as 1 instead of zero.
            if (dataColumn.ToString() == "AvgCounter" && value == "0") //do not allow to send 0 as AvgCounter
            {
                value = "1";
            }

            DataRow dataRow = dataTable.Rows.Find(Key);
            if (dataRow == null)
            {
                string keyString = string.Join(", ", Key.Select(x => x.ToString()).ToArray());
                throw new InvalidOperationException(
                    string.Format("The data row does not exist in data table \"{0}\". Key: {1}", Table, keyString));
            }

            // Conversion ignores the machine's locale, so "1.5" into a double column gives 1.5. A
            // string the converter cannot parse throws here, before the row is changed.
            object valueToImport = TypeDescriptor.GetConverter(dataColumn.DataType).ConvertFromInvariantString(value);

            dataRow[Column] = valueToImport;
        }

        public override string ToString()
        {
            // Formats the cell as table, column and comma-joined key, for example "Settings Value
            // [1,2]".
            return string.Format("{0} {1} [{2}]", Table, Column, string.Join(",", Key.Select(x => x.ToString()).ToArray()));
        }
    }
}

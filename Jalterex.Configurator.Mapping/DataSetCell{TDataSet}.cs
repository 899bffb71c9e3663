/*
 * Builds a DataSetCell from lambdas over a typed DataSet, taking the table and column names from
 * the members they select.
 */
using System.Data;
using System.Linq.Expressions;

namespace Jalterex.Configurator.Mapping
{
    public static class DataSetCell<TDataSet>
    where TDataSet : DataSet
    {
        public static DataSetCell Create<TDataRow>(Expression<System.Func<TDataSet, TypedTableBase<TDataRow>>> tableSelector, Expression<System.Func<TDataRow, object>> columnSelector, params object[] keys)
        where TDataRow : DataRow
        {
            string tableName = tableSelector.GetMemberInfo().Name;
            string dataSetTypeName = typeof(TDataSet).Name;
            // A table member named as an underscore plus the data set type name maps back to that
            // type name, so "_Config" in a Config data set becomes "Config".
            if (tableName == "_" + dataSetTypeName)
            {
                tableName = dataSetTypeName;
            }

            return new DataSetCell(tableName, columnSelector.GetMemberInfo().Name, keys);
        }
    }
}

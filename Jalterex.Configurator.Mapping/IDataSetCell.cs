/*
 * Reads a located value from a DataSet and writes one from text.
 */
using System.Data;

namespace Jalterex.Configurator.Mapping
{
    public interface IDataSetCell
    {
        object GetValue(DataSet dataSet);
        void SetValue(DataSet dataSet, string value);
    }
}

/*
 * Pairs a profile and a numeric parameter ID with read and write access to a value in a DataSet.
 */
using System.Data;

namespace Jalterex.Configurator.Mapping
{
    public interface IParameterMap
    {
        ConfigurationProfile ConfigurationProfile { get; }
        ushort Id { get; }

        object GetValue(DataSet dataSet);
        void SetValue(DataSet dataSet, string value);
    }
}

/*
 * Binds a parameter ID within a configuration profile to one DataSet cell. Reads and writes are
 * passed unchanged to that cell.
 */
using System;
using System.Data;

namespace Jalterex.Configurator.Mapping
{
    public class ParameterMap : IParameterMap
    {
        private ConfigurationProfile _profile;
        public ConfigurationProfile ConfigurationProfile
        {
            get { return _profile; }
            private set { _profile = value; }
        }

        private ushort _id;
        public ushort Id
        {
            get { return _id; }
            private set { _id = value; }
        }

        public ParameterMap(ConfigurationProfile configurationProfile, int id, IDataSetCell dataSetCell)
        {
            ConfigurationProfile = configurationProfile;

            // The ID arrives as an int and is range-checked before narrowing. Values such as 65536
            // or -1 therefore throw instead of wrapping to 0 or 65535.
            if (id < ushort.MinValue || ushort.MaxValue < id)
            {
                throw new ArgumentOutOfRangeException(string.Format("Parameter ID is out of allowed range [{0}-{1}]", ushort.MinValue, ushort.MaxValue));
            }

            Id = (ushort)id;
            _dataSetCell = dataSetCell;
        }

        private readonly IDataSetCell _dataSetCell;
        public virtual object GetValue(DataSet dataSet)
        {
            return _dataSetCell.GetValue(dataSet);
        }

        public virtual void SetValue(DataSet dataSet, string value)
        {
            _dataSetCell.SetValue(dataSet, value);
        }

        public override string ToString()
        {
            // Formats the map as profile, ID and cell, for example "Profile1 12 Settings Value
            // [1]".
            return string.Format("{0} {1} {2}", ConfigurationProfile, Id, _dataSetCell);
        }
    }
}

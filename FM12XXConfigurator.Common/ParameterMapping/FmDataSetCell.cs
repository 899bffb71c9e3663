using System;
using System.Data;
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Data set cell for FM20 data set, which is based on <see cref="Profile"/>.
    /// </summary>
    public abstract class FmDataSetCell : IDataSetCell
    {
        /// <summary>
        /// Subclasses work on the typed Profile; the DataSet overloads only cast and forward.
        /// </summary>
        protected abstract object GetValue(Profile profile);
        protected abstract void SetValue(Profile profile, string value);

        public object GetValue(DataSet dataSet)
        {
            return GetValue(GetProfile(dataSet));
        }

        public void SetValue(DataSet dataSet, string value)
        {
            SetValue(GetProfile(dataSet), value);
        }

        /// <summary>
        /// Gets profile from the given data set object.
        /// </summary>
        private static Profile GetProfile(DataSet dataSet)
        {
            // Null throws ArgumentNullException. Any DataSet that is not a Profile throws
            // InvalidOperationException, so these cells work only on Profile data sets.
            if (dataSet == null)
            {
                throw new ArgumentNullException("dataSet");
            }
            Profile profile = dataSet as Profile;
            if (profile == null)
            {
                throw new InvalidOperationException("The dataSet type is not valid.");
            }
            return profile;
        }
    }
}

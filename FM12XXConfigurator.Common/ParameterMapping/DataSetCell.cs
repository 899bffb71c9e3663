using System;
using System.Data;
using System.Linq.Expressions;
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Shares its name with the mapping library's type, so the return type is written fully
    /// qualified to tell them apart.
    /// </summary>
    public static class DataSetCell
    {
        /// <summary>
        /// Creates a new cell instance using the specified table and column selector expressions.
        /// (Uses constant value 1 as the key object for profile table.)
        /// </summary>
        public static Jalterex.Configurator.Mapping.DataSetCell Create<TDataRow>(Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector,
            Expression<Func<TDataRow, object>> columnSelector)
            where TDataRow : DataRow
        {
            // Key 1 is the profile id that every Profile-based cell in this namespace uses.
            return DataSetCell<Profile>.Create(tableSelector, columnSelector, 1);
        }

        /// <summary>
        /// Creates a new cell instance using the specified table and column selector expressions and key values.
        /// </summary>
        public static Jalterex.Configurator.Mapping.DataSetCell Create<TDataRow>(Expression<Func<Profile, TypedTableBase<TDataRow>>> tableSelector,
            Expression<Func<TDataRow, object>> columnSelector, params object[] keys)
            where TDataRow : DataRow
        {
            return DataSetCell<Profile>.Create(tableSelector, columnSelector, keys);
        }
    }
}

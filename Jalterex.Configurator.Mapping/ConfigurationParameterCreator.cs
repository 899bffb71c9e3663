/*
 * Builds a list of ConfigurationParameter objects from a DataSet, using a parameter mapping that
 * the constructor obtains once. The constructor rejects mappings with repeated ids.
 * CreateConfigParameters then asks each map for its value and tags it with a type derived from the
 * map's profile. Any map whose read fails is logged and skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jalterex.Logging;

namespace Jalterex.Configurator.Mapping {


    /// <summary>
    /// Takes DataSet and extracts parameters from it
    /// </summary>
    public class ConfigurationParameterCreator {

        private readonly IEnumerable<IParameterMap> _parameterMapping;

        private static readonly ILog Log = LogManager.GetLogger(typeof(ConfigurationParameterCreator));

        public ConfigurationParameterCreator(ParameterMappingBase parameterMapping) {
            _parameterMapping = parameterMapping.CreateParameterMapping();
            // Rejecting repeated ids here gives every parameter produced later a distinct Id.
            // HasDuplicates logs the offending ids before this exception is thrown.
            if (HasDuplicates(_parameterMapping)) {
                throw new ArgumentException("Duplicate parameter ID", "parameterMapping");
            }
        }

        /// <summary>
        /// Convert data set to config parameters
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public IList<ConfigurationParameter> CreateConfigParameters(DataSet dataSet) {
            var configParameters = new List<ConfigurationParameter>();

            foreach (var parameter in _parameterMapping) {
                // A failure on one map is logged and skipped, so the returned list can be shorter
                // than the mapping. Only the log shows which ids were dropped.
                try {
                    var value = parameter.GetValue(dataSet);
                    configParameters.Add(
                        new ConfigurationParameter(
                        parameter.Id,
                        value,
                        parameter.ConfigurationProfile.ConvertToConfigurationParameterType()
                        )
                    );
                } catch (Exception e) {
                    Log.Error(string.Format("Error adding tcp configuration parameter: {0}", parameter), e);
                }
            }

            Log.DebugFormat("ConfigParameters collected: {0}", configParameters.Count);

            return configParameters;
        }

        public static bool HasDuplicates(IEnumerable<IParameterMap> parameterMapping) {
            // Groups maps by Id and keeps ids seen more than once; for example, ids 5, 7, 5, 5
            // give ["5"].
            var duplicates = parameterMapping.GroupBy(x => x.Id, y => y, (id, maps) => new { Count = maps.Count(), Id = id }).Where(x => x.Count > 1).Select(x => x.Id.ToString()).ToArray();
            if (duplicates.Any()) { Log.ErrorFormat("FOUND PARAMETER DUPLICATES, ID:[{0}]", string.Join(",", duplicates)); }
            return duplicates.Length > 0;
        }
    }
}

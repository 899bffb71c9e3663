/*
 * Writes configuration values into a DataSet profile through a parameter mapping that the
 * constructor creates once. The values come either from a list of ConfigurationParameter objects
 * or from a dictionary keyed by id. Mapping entries with no matching value are logged and skipped,
 * and values whose id is not in the mapping are ignored. FillProfileDict instead copies a
 * parameter list into a caller-owned dictionary, replacing its contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Jalterex.Logging;

namespace Jalterex.Configurator.Mapping {
    /// <summary>
    /// Extracts configuration parameters from a configuration profile (or vice versa)
    /// </summary>
    public class ConfigurationParser {

        private readonly IEnumerable<IParameterMap> _parameterMapping;

        private readonly ILog _log = LogManager.GetLogger(typeof(ConfigurationParser));

        public ConfigurationParser(ParameterMappingBase parameterMapping) {
            _parameterMapping = parameterMapping.CreateParameterMapping();
        }

        public void FillProfile(DataSet profile, IList<ConfigurationParameter> configurationParameters) {
            // Repeated ids are rejected before ToDictionary, which would otherwise throw on the
            // repeated key. The ids themselves are logged only when debug logging is enabled.
            var duplicates = configurationParameters.GroupBy(x => x.Id).Where(x => x.Count() > 1).Select(x => x.Key.ToString(CultureInfo.InvariantCulture)).ToArray();
            if (duplicates.Length > 0) {
                if (_log.IsDebugEnabled) {
                    _log.ErrorFormat("Multiple configuration parameters have same ID : [{0}]", string.Join(", ", duplicates));
                }
                throw new ArgumentException("Multiple configuration parameters have same ID");
            }
            var values = configurationParameters.ToDictionary(k => k.Id, v => v.Value);
            foreach (var pm in _parameterMapping) {
                string value;
                if (!values.TryGetValue(pm.Id, out value)) {
                    _log.WarnFormat("Missing TCP configuration parameter: {0}", pm); 
                    continue;
                }
                // A failing SetValue is logged as a warning and the loop continues, so the profile
                // may end up only partly filled.
                try {
                    pm.SetValue(profile, value);
                } catch (Exception e) {
                    _log.WarnFormat("FillProfile: {0}", e);
                }
            }
        }

        /// <summary>
        /// Unlike the list overload, this overload does not catch a SetValue failure, so the
        /// exception stops the loop and leaves earlier maps already written.
        /// </summary>
        public void FillProfile(DataSet profile, Dictionary<ushort, string> dict) {
            foreach (var pm in _parameterMapping) {
                string value;
                if (!dict.TryGetValue(pm.Id, out value)) {
                    _log.WarnFormat("Missing TCP configuration parameter: {0}", pm);
                }
                else pm.SetValue(profile, value);
            }
        }

        public void FillProfileDict(Dictionary<ushort, string> dict, IList<ConfigurationParameter> configurationParameters) {
            // The dictionary is built before the null check, so repeated ids throw from
            // ToDictionary even when dict is null and nothing would be written.
            var source = configurationParameters.ToDictionary(k => k.Id, v => v.Value);
            if (dict == null) {
                return;
            }
            // Clearing first leaves dict holding exactly the given parameters, with no entries
            // left from earlier calls.
            dict.Clear();
            foreach (var pair in source) {
                dict[pair.Key] = pair.Value;
            }
        }
    }
}

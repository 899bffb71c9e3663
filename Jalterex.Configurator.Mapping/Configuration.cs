/*
 * Holds one device configuration: six header strings and the parameter list, which the reader
 * fills from a parsed file and both writers read back out.
 */
using System.Collections.Generic;

namespace Jalterex.Configurator.Mapping
{
    public sealed class Configuration
    {
        public string Imei { get; set; }

        public string ModuleType { get; set; }

        public string FirmwareVersion { get; set; }

        public string ConfiguratorName { get; set; }

        public string ConfiguratorVersion { get; set; }

        public string DbVersion { get; set; }

        public IList<ConfigurationParameter> ConfigurationParameters { get; private set; }

        public Configuration(IList<ConfigurationParameter> configurationParameters)
        {
            // The list is kept as given, not copied, so later changes by the caller show through
            // here.
            ConfigurationParameters = configurationParameters;
        }
    }
}

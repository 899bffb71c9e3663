/*
 * Holds fixed upper-case prefix strings: one each for configuration ids, IMEI, module type,
 * firmware version, configurator name, configurator version and database version. Because they are
 * const, their values are compiled into every caller.
 */
namespace Jalterex.Configurator.Mapping
{
    /// <summary>
    /// Contains configurator specific constants
    /// </summary>
    internal sealed class Constants
    {
        public const string ParameterPrefix = "CFGID";

        public const string ImeiPrefix = "IMEI";

        public const string ModuleTypePrefix = "MODULETYPE";

        public const string FirmwareVersionPrefix = "FIRMWAREVERSION";

        public const string ConfiguratorNamePrefix = "CONFIGURATOR";

        public const string ConfiguratorVersionPrefix = "CONFIGURATORVERSION";

        public const string DbVersionPrefix = "DBVERSION";
    }
}

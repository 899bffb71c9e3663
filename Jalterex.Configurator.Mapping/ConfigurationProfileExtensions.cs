/*
 * Maps each ConfigurationProfile to the parameter category it belongs to; the creator uses this to
 * tag each extracted parameter.
 */
namespace Jalterex.Configurator.Mapping
{
    /// <summary>
    /// Parameter grouping logic
    /// </summary>
    public static class ConfigurationProfileExtensions
    {
        public static ConfigurationParameterType ConvertToConfigurationParameterType(this ConfigurationProfile configurationProfile)
        {
            // The four numbered profiles share the Profile category and Global maps to Global. Any
            // other value, including an undefined enum value, falls through to Unknown.
            switch (configurationProfile)
            {
                case ConfigurationProfile.Profile1:
                case ConfigurationProfile.Profile2:
                case ConfigurationProfile.Profile3:
                case ConfigurationProfile.Profile4:
                    return ConfigurationParameterType.Profile;
                case ConfigurationProfile.Global:
                    return ConfigurationParameterType.Global;
            }

            return ConfigurationParameterType.Unknown;
        }
    }
}

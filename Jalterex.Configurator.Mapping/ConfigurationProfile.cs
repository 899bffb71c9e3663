/*
 * Numbers the global settings as 0, profiles 1 to 4, and Unknown as 5.
 */
namespace Jalterex.Configurator.Mapping
{
    public enum ConfigurationProfile
    {
        Global = 0,
        Profile1 = 1,
        Profile2 = 2,
        Profile3 = 3,
        Profile4 = 4,
        Unknown = 5
    }
}

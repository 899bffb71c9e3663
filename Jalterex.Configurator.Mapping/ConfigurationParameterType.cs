/*
 * Lists the kinds of configuration parameter: unknown, global, or per profile.
 */
namespace Jalterex.Configurator.Mapping
{
    public enum ConfigurationParameterType
    {
        Unknown,
        Global,
        Profile
    }
}

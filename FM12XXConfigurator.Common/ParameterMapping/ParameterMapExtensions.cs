/*
 * Wraps a data set cell in a parameter map, either for profile 1 or as a global setting.
 */
using Jalterex.Configurator.Mapping;

namespace FM12XXConfigurator.Common.ParameterMapping
{
    public static class ParameterMapExtensions
    {
        public static IParameterMap Profile(this IDataSetCell dataSetCell, int id)
        {
            // Profile parameters are offset by 1000, so id 5 becomes 1005.
            return new ParameterMap(ConfigurationProfile.Profile1, id + 1000, dataSetCell);
        }

        public static IParameterMap Global(this IDataSetCell dataSetCell, int id)
        {
            return new ParameterMap(ConfigurationProfile.Global, id, dataSetCell);
        }
    }
}

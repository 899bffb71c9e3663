/*
 * Base for classes that produce a full set of parameter maps.
 */
using System.Collections.Generic;

namespace Jalterex.Configurator.Mapping
{
    public abstract class ParameterMappingBase
    {
        public abstract IEnumerable<IParameterMap> CreateParameterMapping();
    }
}

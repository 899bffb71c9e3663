/*
 * A profile that can report whether its contents are valid.
 */
namespace Jalterex.Configurator.Mapping
{
    public interface IProfile
    {
        bool IsValid();
    }
}

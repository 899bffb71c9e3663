/*
 * Outcome of reading a profile: success, invalid file, invalid profile, or no data.
 */
namespace Jalterex.Configurator.Mapping
{
    public enum ProfileReaderResult
    {
        Success,
        FileNotValid,
        ProfileNotValid,
        NoData
    }
}

namespace Jalterex.Gps
{
    /// <summary>
    /// A reverse-geocoder plug-in that PlaceFinderFactory creates from another assembly.
    /// </summary>
    public interface IPlaceFinder
    {
    }

    /// <summary>
    /// A railway plug-in that PlaceFinderFactory creates from another assembly.
    /// </summary>
    public interface IRailRoads
    {
    }
}

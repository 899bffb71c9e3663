using System;

namespace Jalterex.Gps
{
    /// <summary>
    /// A point in degrees; the setters let GpsUtil.ExtendBounds move a corner in place.
    /// </summary>
    public interface IGpsLocation
    {
        double Lat { get; set; }
        double Long { get; set; }
    }

    public class GpsLocation : IGpsLocation
    {
        /// <summary>
        /// Latitude comes first.
        /// </summary>
        public GpsLocation(double lat, double lon)
        {
            Lat = lat;
            Long = lon;
        }

        public double Lat { get; set; }

        public double Long { get; set; }
    }

    /// <summary>
    /// A box held by its two corners, which are the stored objects themselves.
    /// </summary>
    public interface IGpsBounds
    {
        IGpsLocation NorthWest { get; }
        IGpsLocation SouthEast { get; }
    }

    public class GpsBounds : IGpsBounds
    {
        public GpsBounds(double northLat, double westLong, double southLat, double eastLong)
        {
            NorthWest = new GpsLocation(northLat, westLong);
            SouthEast = new GpsLocation(southLat, eastLong);
        }

        public IGpsLocation NorthWest { get; private set; }

        public IGpsLocation SouthEast { get; private set; }
    }

    /// <summary>
    /// Unknown is 0, so Inside or Outside can be OR'ed onto it; IntersectsBoundary is OR'ed onto
    /// either when the point is within the margin of the fence.
    /// </summary>
    [Flags]
    public enum PointFenceRelation
    {
        Unknown = 0,
        Inside = 1,
        Outside = 2,
        IntersectsBoundary = 4
    }
}

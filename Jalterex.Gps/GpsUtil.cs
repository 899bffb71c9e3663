using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Jalterex.Gps
{
    /// <summary>
    /// Static helpers for geodesy on a sphere of radius EARTH_RADIUS_KM; all angles are in degrees
    /// and distances in kilometers unless a method says otherwise.
    /// </summary>
    public static class GpsUtil
    {
        /// <summary>
        /// Average earth radius.
        /// </summary>
        public const double EARTH_RADIUS_KM = 6366.707;

        #region convert and misc..
        /// <summary>
        /// Convert degrees to radians.
        /// </summary>
        public static double Deg2Rad(double d)
        {
            return (d / 180.0 * Math.PI);
        }

        /// <summary>
        /// Convert radians to degrees.
        /// </summary>
        public static double Rad2Deg(double d)
        {
            return (d * 180.0 / Math.PI);
        }
        #endregion
        #region distance

        /// <summary>
        /// Calculates geodetic distance between two points specified by latitude/longitude using 
        /// Haversine formula (http://en.wikipedia.org/wiki/Haversine_formula)
        /// </summary>
        /// <param name="lon1">First long coordinate, degrees</param>
        /// <param name="lat1">First lat coordinate, degrees</param>
        /// <param name="lon2">Second long coordinate, degrees</param>
        /// <param name="lat2">Second lat coordinate, degrees</param>
        /// <returns>Distance between points in kilometers</returns>
        public static double Distance(double lon1, double lat1, double lon2, double lat2)
        {
            lon1 = Deg2Rad(lon1);
            lon2 = Deg2Rad(lon2);
            lat1 = Deg2Rad(lat1);
            lat2 = Deg2Rad(lat2);

            double dLon = lon1 - lon2;
            double dLat = lat1 - lat2;

            double sinLat = Math.Sin(dLat / 2);
            double sinLon = Math.Sin(dLon / 2);

            // Haversine term a; the sum is 0 for equal points and 1 for antipodal points, so the
            // Sqrt(1 - a) in the next step stays real.
            var haversine = sinLat * sinLat + Math.Cos(lat1) * Math.Cos(lat2) * sinLon * sinLon;

            // Atan2 of sqrt(a) and sqrt(1 - a) gives the central angle without the precision loss
            // Asin has near 1; e.g. a = 0.5 gives pi/2, about 10001 km.
            double angle = 2 * Math.Atan2(Math.Sqrt(haversine), Math.Sqrt(1 - haversine));
            return Math.Abs(EARTH_RADIUS_KM * angle);
        }

        /// <summary>
        /// Calculates geodetic distance between two points specified by IGpsLocation.
        /// </summary>
        /// <param name="loc1">First location</param>
        /// <param name="loc2">Second location</param>
        /// <returns>Distance between points in kilometers</returns>
        public static double Distance(IGpsLocation loc1, IGpsLocation loc2)
        {
            return Distance(loc1.Long, loc1.Lat, loc2.Long, loc2.Lat);
        }

        /// <summary>
        /// Calculates shortest distance from point to polygon boundary.
        /// </summary>
        /// <param name="location">Point</param>
        /// <param name="polygon">Boundary points of polygon</param>
        /// <returns>Distance from point to polygon boundary</returns>
        /// <exception cref="ArgumentException">Polygon must contain at least three points (triangle)</exception>
        public static double Distance(IGpsLocation location, ICollection<IGpsLocation> polygon)
        {
            // A ring needs three vertices; with two, the edge loop below would walk the same
            // segment twice.
            if (polygon.Count <= 2)
            {
                throw new ArgumentException("Polygon must containt at least three points");
            }

            IGpsLocation[] points = new IGpsLocation[polygon.Count];
            polygon.CopyTo(points, 0);

            IGpsLocation line1;
            IGpsLocation line2;
            int i = polygon.Count;
            double distance = Double.NaN;
            for (int j = 0; j < i; j++)
            {
                line1 = points[j];
                // Modulo closes the ring, so the last vertex joins back to the first without
                // repeating it in the input.
                line2 = points[(j + 1) % i];

                double lineDist = LinePointDistance(location, line1, line2);
                // LinePointDistance returns NaN when the foot of the perpendicular falls outside
                // the segment; MaxValue lets Math.Min fall back to the vertex distance.
                if (Double.IsNaN(lineDist))
                {
                    lineDist = Double.MaxValue;
                }
                // Only the start vertex of each edge is measured, but since every vertex starts
                // one edge of the closed ring, all vertices are covered.
                double pointDist = Distance(location, line1);
                double minDistance = Math.Min(lineDist, pointDist);

                // NaN marks "no distance yet", so the first edge seeds the running minimum.
                if (Double.IsNaN(distance))
                {
                    distance = minDistance;
                }
                else
                {
                    distance = Math.Min(distance, minDistance);
                }
            }

            return distance;
        }

        /// <summary>
        /// Calculates shortest distance from point to circle boundary
        /// </summary>
        /// <param name="location">Point</param>
        /// <param name="circleCenter">Circle center</param>
        /// <param name="circleRadius">Circle radius</param>
        /// <returns>Shortest distance from point to circle boundary</returns>
        /// <exception cref="ArgumentException">Circle radius cannot be less or equal then 0 </exception>
        public static double Distance(IGpsLocation location, IGpsLocation circleCenter, double circleRadius)
        {
            if (circleRadius <= 0.0)
            {
                throw new ArgumentException("Circle radius cannot be equal or less then 0");
            }
            double distance = Distance(location, circleCenter);
            // The absolute value makes points inside and outside the circle both give a positive
            // gap, e.g. 3 km from a 5 km centre gives 2.
            return Math.Abs(distance - circleRadius);
        }

        /// <summary>
        /// Calculates shortest distance from point to rectangle boundary.
        /// </summary>
        /// <param name="location">Point</param>
        /// <param name="topLeft">First point of rectangle</param>
        /// <param name="bottomRight">Second point of rectangle</param>
        /// <returns>Shortest distance from point to rectangle boundary</returns>
        public static double Distance(IGpsLocation location, IGpsLocation topLeft, IGpsLocation bottomRight)
        {
            List<IGpsLocation> points = new List<IGpsLocation>();
            points.Add(topLeft);
            // The other two corners are built by swapping lat and long between the given corners,
            // so the ring runs topLeft, top-right, bottomRight, bottom-left.
            points.Add(new GpsLocation(topLeft.Lat, bottomRight.Long));
            points.Add(bottomRight);
            points.Add(new GpsLocation(bottomRight.Lat, topLeft.Long));

            return Distance(location, points);
        }
        #endregion

        #region path

        /// <summary>
        /// Sums the great-circle legs between consecutive points in enumeration order; an empty or
        /// single-point track returns 0.
        /// </summary>
        public static double TrackLength(ICollection<IGpsLocation> track)
        {
            double distSum = 0;
            IGpsLocation prev = null;
            foreach (IGpsLocation item in track)
            {
                if (prev != null)
                {
                    distSum += Distance(prev, item);
                }
                prev = item;
            }
            return distSum;
        }
        #endregion

        #region places

        /// <summary>
        /// Finds new point which is on the circle edge.
        /// </summary>
        /// <param name="lon">Long coordinate of circle center</param>
        /// <param name="lat">Lat coordinate of circle center</param>
        /// <param name="deg">Direction</param>
        /// <param name="dist">Radius of circle</param>
        /// <param name="destLon">New point output long coordinate</param>
        /// <param name="destLat">New point output lat coordinate (if coordinate nan then returns false)</param>
        /// <returns>Indication if could found new point</returns>
        public static bool DestinationPoint(double lon, double lat, double deg, double dist, out double destLon, out double destLat)
        {
            destLat = 0.0;
            destLon = 0.0;

            // Angular distance in radians along the sphere, e.g. 6366.707 km becomes 1 rad.
            double radDist = dist / EARTH_RADIUS_KM;
            lon = Deg2Rad(lon);
            lat = Deg2Rad(lat);
            deg = Deg2Rad(deg);

            // Out-of-range inputs can push the Asin argument past ±1 and yield NaN, which the
            // check below reports as false.
            destLat = Math.Asin(Math.Sin(lat) * Math.Cos(radDist) + Math.Cos(lat) *
                                Math.Sin(radDist) * Math.Cos(deg));

            // Uses destLat while it is still in radians, so it must run before the conversion to
            // degrees.
            destLon = lon + Math.Atan2(Math.Sin(deg) * Math.Sin(radDist) *
                                       Math.Cos(lat), Math.Cos(radDist) - Math.Sin(lat) *
                                                                          Math.Sin(destLat));
            // The out values are left in radians when false is returned.
            if (Double.IsNaN(destLat) || Double.IsNaN(destLon))
            {
                return false;
            }
            destLat = Rad2Deg(destLat);
            destLon = Rad2Deg(destLon);
            return true;
        }

        /// <summary>
        /// Finds new point which is on the circle edge (if can't find point then returns null).
        /// </summary>
        /// <param name="lon">Long coordinate of circle center</param>
        /// <param name="lat">Lat coordinate of circle center</param>
        /// <param name="deg">Direction</param>
        /// <param name="dist">Radius of circle</param>
        public static IGpsLocation DestinationPoint(double lon, double lat, double deg, double dist)
        {
            double destLon, destLat;
            if (!DestinationPoint(lon, lat, deg, dist, out destLon, out destLat))
            {
                return null;
            }
            return new GpsLocation(destLat, destLon);
        }

        /// <summary>
        /// Linear scan for the list item closest to src. Ties keep the first one met, and an empty
        /// list returns null with distance MaxValue.
        /// </summary>
        public static IGpsLocation FindNextPlace(ICollection<IGpsLocation> list, IGpsLocation src, out double distance)
        {
            distance = double.MaxValue;
            double curDistance;
            IGpsLocation nearLoc = null;

            foreach (IGpsLocation loc in list)
            {
                curDistance = Distance(loc, src);
                if (curDistance < distance)
                {
                    distance = curDistance;
                    nearLoc = loc;
                }
            }
            return nearLoc;
        }

        public static IGpsLocation FindNextPlace(ICollection<IGpsLocation> list, IGpsLocation src)
        {
            double distance;
            return FindNextPlace(list, src, out distance);
        }
        #endregion

        #region search spots in main spot rectangle
        /// <summary>
        /// Converts kilometers to WGS-84 cordinates units, using approximations (errors in datum), but faster then normal calculations.
        /// </summary>
        public static double DistanceKm2Wgs84(double distanceKM)
        {
            // Chord-based conversion: the km value is treated as a chord length, giving the
            // central angle in degrees. Chords longer than twice the radius make Asin return NaN.
            double alpha = 2 * Math.Asin(distanceKM / (EARTH_RADIUS_KM * 2));
            return Rad2Deg(alpha);
        }
        #endregion

        #region zones

        /// <summary>
        /// Determines if point is inside polygon.
        /// </summary>
        /// <param name="polygon">Boundary points of polygon</param>
        /// <param name="point">Point to determine</param>
        /// <param name="margin">Measure when fence is close to point</param>
        /// <returns>Indication of whether point is inside polygon</returns>
        /// <exception cref="System.ArgumentException">Margin cannot be less than 0</exception>
        public static PointFenceRelation InsidePolygon(ICollection<IGpsLocation> polygon, IGpsLocation point, double margin)
        {
            // A negative margin cannot be compared with a distance, so it is rejected before any
            // work.
            if (margin < 0)
            {
                throw new ArgumentException("Margin cannot be less than 0");
            }

            // An empty polygon has no boundary, so the result is plain Outside and the margin is
            // never tested.
            if (polygon.Count == 0)
            {
                return PointFenceRelation.Outside;
            }

            IGpsLocation p1 = null;
            IGpsLocation p2 = null;

            IGpsLocation[] points = new IGpsLocation[polygon.Count];
            polygon.CopyTo(points, 0);
            int i = points.Length;
            int count = 0;
            double x = 0;

            p1 = points[0];
            // Ray casting toward increasing longitude, treating lat/long as plane coordinates. j
            // runs to i so that the closing edge is also tested.
            for (int j = 1; j <= i; j++)
            {
                p2 = points[j % i];
                // The half-open latitude test (> min, <= max) counts a ray that passes through a
                // shared vertex once, not twice. Horizontal edges are skipped so the division
                // below is never by zero.
                if (point.Lat > Math.Min(p1.Lat, p2.Lat) &&
                    point.Lat <= Math.Max(p1.Lat, p2.Lat) &&
                    point.Long <= Math.Max(p1.Long, p2.Long) &&
                    p1.Lat != p2.Lat)
                {
                    // Longitude at which the edge crosses the point's latitude.
                    x = (point.Lat - p1.Lat) * (p2.Long - p1.Long) / (p2.Lat - p1.Lat) + p1.Long;
                    // A vertical edge always counts, because the long <= max test above already
                    // puts the point on its left.
                    if ((p1.Long == p2.Long || point.Long <= x))
                    {
                        count++;
                    }
                }
                p1 = p2;
            }
            // An odd number of crossings means inside.
            bool inside = count % 2 == 0 ? false : true;

            bool intersects = false;

            if (margin != 0)
            {
                // Segment distances are in km while the inside test works on raw degrees. Once
                // intersects is true the loop stops and later edges are not read.
                for (int j = 0; j < i && !intersects; j++)
                {
                    p1 = points[j];
                    p2 = points[(j + 1) % i];

                    double distToSegment = LinePointDistance(point, p1, p2);
                    if (!Double.IsNaN(distToSegment))
                    {
                        intersects = distToSegment <= margin;
                    }
                }

                if (!intersects)
                {
                    // Near a vertex the perpendicular foot can fall outside both adjacent
                    // segments, so vertices are checked separately.
                    for (int k = 0; k < i && !intersects; k++)
                    {
                        p1 = points[k];
                        double distToVertex = Distance(point, p1);
                        intersects = distToVertex <= margin;
                    }
                }
            }

            PointFenceRelation result = PointFenceRelation.Unknown;

            if (inside)
            {
                result = PointFenceRelation.Inside;
            }
            else
            {
                result = PointFenceRelation.Outside;
            }
            if (intersects)
            {
                // IntersectsBoundary is OR'ed onto Inside or Outside, so callers must mask the
                // result rather than compare it for equality.
                result |= PointFenceRelation.IntersectsBoundary;
            }
            return result;
        }

        public static PointFenceRelation InsideRectangle(IGpsBounds bounds, IGpsLocation point, double margin)
        {
            return InsideRectangle(bounds.NorthWest, bounds.SouthEast, point, margin);
        }

        /// <summary>
        /// Determines if point is inside rectangle.
        /// </summary>
        /// <param name="topLeft">Top-left corner</param>
        /// <param name="bottomRight">Bottom-rigth corner</param>
        /// <param name="point">Point to determine</param>
        /// <param name="margin">Measure when rectangle border is close to point</param>
        /// <returns>Indication if point is inside rectangle</returns>
        public static PointFenceRelation InsideRectangle(IGpsLocation topLeft, IGpsLocation bottomRight, IGpsLocation point, double margin)
        {
            if (margin < 0)
            {
                throw new ArgumentException("Margin cannot be less than 0");
            }

            PointFenceRelation result = PointFenceRelation.Unknown;
            // Min and Max accept corners in either order. Edges are inclusive, and the box is not
            // treated as crossing the antimeridian.
            if (Math.Min(topLeft.Lat, bottomRight.Lat) <= point.Lat &&
                Math.Max(topLeft.Long, bottomRight.Long) >= point.Long &&
                Math.Max(bottomRight.Lat, topLeft.Lat) >= point.Lat &&
                Math.Min(bottomRight.Long, topLeft.Long) <= point.Long)
            {
                result |= PointFenceRelation.Inside;
            }
            else
            {
                result |= PointFenceRelation.Outside;
            }
            bool intersects = false;
            // The four edges are built in the same corner order as the rectangle Distance
            // overload.
            if (margin != 0)
            {
                double distToSegment = LinePointDistance(point, topLeft, new GpsLocation(topLeft.Lat, bottomRight.Long));
                if (!Double.IsNaN(distToSegment))
                {
                    intersects |= distToSegment <= margin;
                }
                distToSegment = LinePointDistance(point, new GpsLocation(topLeft.Lat, bottomRight.Long), bottomRight);
                if (!Double.IsNaN(distToSegment))
                {
                    intersects |= distToSegment <= margin;
                }
                distToSegment = LinePointDistance(point, bottomRight, new GpsLocation(bottomRight.Lat, topLeft.Long));
                if (!Double.IsNaN(distToSegment))
                {
                    intersects |= distToSegment <= margin;
                }
                distToSegment = LinePointDistance(point, new GpsLocation(bottomRight.Lat, topLeft.Long), topLeft);
                if (!Double.IsNaN(distToSegment))
                {
                    intersects |= distToSegment <= margin;
                }

                // Corner distances cover points whose projection falls beyond every edge.
                if (!intersects)
                {
                    double distanceToVertex = 0;
                    distanceToVertex = Distance(point, topLeft);
                    intersects |= distanceToVertex <= margin;
                    distanceToVertex = Distance(point, bottomRight);
                    intersects |= distanceToVertex <= margin;
                    distanceToVertex = Distance(point, new GpsLocation(topLeft.Lat, bottomRight.Long));
                    intersects |= distanceToVertex <= margin;
                    distanceToVertex = Distance(point, new GpsLocation(bottomRight.Lat, topLeft.Long));
                    intersects |= distanceToVertex <= margin;
                }
            }
            if (intersects)
            {
                result |= PointFenceRelation.IntersectsBoundary;
            }
            return result;
        }

        /// <summary>
        /// Determines if point is inside circle.
        /// </summary>
        /// <param name="center">Center of circle</param>
        /// <param name="radius">Radius of circle</param>
        /// <param name="point">Point to determine</param>
        /// <param name="margin">Measure when circle border is close to point</param>
        /// <returns>Indication if point is inside circle</returns>
        /// <exception cref="System.ArgumentException">Margin cannot be less than 0</exception>
        public static PointFenceRelation InsideCircle(IGpsLocation center, double radius, IGpsLocation point, double margin)
        {
            if (margin < 0)
            {
                throw new ArgumentException("Margin cannot be less than 0");
            }

            PointFenceRelation result = PointFenceRelation.Unknown;
            // Both the radius and the margin are compared with this value in kilometers.
            double distanceToCenter = Distance(center, point);
            if (distanceToCenter <= radius)
            {
                result |= PointFenceRelation.Inside;
            }
            else
            {
                result |= PointFenceRelation.Outside;
            }
            if (margin != 0)
            {
                // A point inside counts as near the rim when its gap to the rim is within the
                // margin. Outside, the gap is measured the other way.
                if ((result & PointFenceRelation.Inside) == PointFenceRelation.Inside)
                {
                    if (radius - distanceToCenter <= margin)
                    {
                        result |= PointFenceRelation.IntersectsBoundary;
                    }
                }
                else if (distanceToCenter - radius <= margin)
                {
                    result |= PointFenceRelation.IntersectsBoundary;
                }
            }
            return result;
        }

        /// <summary>
        /// Converts circle zone to polygon points.
        /// </summary>
        /// <param name="circleCenter">Center of circle</param>
        /// <param name="circleRadius">Radius of circle</param>
        /// <param name="approximationAngle">Angle which to take each next point, degrees.
        /// The smaller the angle, the more exact approximation is, but more points to get that polygon.
        /// </param>
        /// <returns>Polygon points.</returns>
        public static Collection<IGpsLocation> CircleToPolygon(IGpsLocation circleCenter, double circleRadius, double approximationAngle)
        {
            Collection<IGpsLocation> gpsPollygon = new Collection<IGpsLocation>();

            double lat;
            double lon;
            double lastLon = 0;
            double lastLat = 0;
            // Math.Abs keeps the loop from running away on a negative step. A zero step never
            // advances and loops forever. Bearings 0 and 360 both land on the same point, so the
            // ring can close on itself.
            for (double i = 0; i <= 360; i += Math.Abs(approximationAngle))
            {
                DestinationPoint(circleCenter.Long, circleCenter.Lat, i, circleRadius, out lon, out lat);
                // Skips a point equal to the one just produced, e.g. when the circle collapses to
                // its centre. The comparison is against the previous point only.
                if (lon != lastLon || lat != lastLat)
                {
                    gpsPollygon.Add(new GpsLocation(lat, lon));
                }

                lastLon = lon;
                lastLat = lat;
            }

            return gpsPollygon;
        }
        #endregion

        #region geometry
        /// <summary>
        /// Calculates angle between two points.
        /// </summary>
        /// <param name="point1">First point coordinates</param>
        /// <param name="point2">Second point coordinates</param>
        /// <param name="center">Common center for two points</param>
        /// <returns>Angle between two points, degrees</returns>
        public static double Angle(IGpsLocation point1, IGpsLocation point2, IGpsLocation center)
        {
            // The slopes are in raw degree units. A vertical line divides by zero and gives an
            // infinite slope.
            double m1 = (point1.Lat - center.Lat) / (point1.Long - center.Long);
            double m2 = (center.Lat - point2.Lat) / (center.Long - point2.Long);

            return Rad2Deg(Math.Atan((m2 - m1) / (1 + m1 * m2)));
        }

        public enum PointDirection
        {
            Consides = 0,
            Left = 1,
            Right = 2
        }

        public static PointDirection Direction(IGpsLocation lineStartPoint, IGpsLocation lineEndPoint, IGpsLocation point)
        {
            // The cross product of the line's direction and the point's offset from its start.
            // Positive means the point lies to the right looking from the start to the end.
            var m = (lineEndPoint.Lat - lineStartPoint.Lat) * (point.Long - lineStartPoint.Long) - (point.Lat - lineStartPoint.Lat) * (lineEndPoint.Long - lineStartPoint.Long);
            if (m > 0)
                return PointDirection.Right;
            else if (m < 0)
                return PointDirection.Left;

            return PointDirection.Consides;
        }

        /// <summary>
        /// Calculates point of two segments intersection(assuming that it will have one in total).
        /// </summary>
        /// <param name="point1">Start coordinates of first segment</param>
        /// <param name="point2">End coordinates of first segment</param>
        /// <param name="point3">Start coordinates of second segment</param>
        /// <param name="point4">End coordinates of second segment</param>
        /// <returns>Intersection point of two segments (Both coord. are 0 if intersection doesn't exist)</returns>
        public static GpsLocation IntersectionPoint(IGpsLocation point1, IGpsLocation point2, IGpsLocation point3, IGpsLocation point4)
        {
            GpsLocation loc = new GpsLocation(0, 0);

            // Solves the two line equations in slope form for the crossing longitude. Vertical
            // segments produce infinite slopes.
            double nom = point1.Long * (point2.Lat - point1.Lat) / (point2.Long - point1.Long) - point3.Long *
                (point4.Lat - point3.Lat) / (point4.Long - point3.Long) + point3.Lat - point1.Lat;
            double den = (point2.Lat - point1.Lat) / (point2.Long - point1.Long) - (point4.Lat - point3.Lat) / (point4.Long - point3.Long);

            // A zero numerator also means a real crossing at longitude 0. That case returns 0,0,
            // the same as no crossing.
            if (nom == 0 || den == 0)
            {
                return loc;
            }

            loc.Long = nom / den;
            loc.Lat = point1.Lat + (point2.Lat - point1.Lat) / (point2.Long - point1.Long) * (loc.Long - point1.Long);

            return loc;
        }

        #endregion

        #region coordinate systems
        /// <summary>
        /// Converts degrees, minutes and seconds to BDP format (Decimal Units). 
        /// </summary>
        public static double DMS2DecimalUnits(double deg, double min, double sec)
        {
            return (deg + (min / 60) + (sec / 3600));
        }

        /// <summary>
        /// Converts BDP format (Decimal Units) to DMS format (Degrees, Minutes and Seconds).
        /// </summary>
        public static void DecimalUnits2DMS(double value, out int deg, out int min, out int sec)
        {
            // Truncate works toward zero, so negative input gives negative minutes and seconds
            // too, e.g. -1.5 gives -1, -30, 0.
            deg = (int)Math.Truncate(value);
            double minutes = (value - deg) * 60;

            min = (int)minutes;
            // Seconds are truncated rather than rounded, so a value just below a whole second
            // loses one.
            sec = (int)((minutes - min) * 60);
        }

        #endregion

        #region helpers

        /// <summary>
        /// Calculates distance between point and line.
        /// </summary>
        /// <param name="point">Some point in coordinate system</param>
        /// <param name="linePoint1">First point of line</param>
        /// <param name="linePoint2">Second point of line</param>
        /// <returns>Distance between point and line (if can't determine then returns double.NaN)</returns>
        private static double LinePointDistance(IGpsLocation point, IGpsLocation linePoint1, IGpsLocation linePoint2)
        {
            double value = -1.0;

            double dx = linePoint2.Long - linePoint1.Long;
            double dy = linePoint2.Lat - linePoint1.Lat;
            double length = Math.Sqrt((dx * dx) + (dy * dy));

            // u is the projection of the point onto the segment as a fraction of its length, 0 at
            // linePoint1 and 1 at linePoint2. A zero-length segment gives 0/0, which is NaN.
            double u = ((point.Long - linePoint1.Long) * (linePoint2.Long - linePoint1.Long) + (point.Lat - linePoint1.Lat) * (linePoint2.Lat - linePoint1.Lat)) / (length * length);

            if (u < 0 || u > 1.0)
            {
                value = Double.NaN;
            }
            else
            {
                double footLong = linePoint1.Long + u * (linePoint2.Long - linePoint1.Long);
                double footLat = linePoint1.Lat + u * (linePoint2.Lat - linePoint1.Lat);

                // The foot is found in flat degree space, but the distance to it is great-circle
                // km.
                value = Distance(point.Long, point.Lat, footLong, footLat);
            }
            return value;
        }

        public static void CalculateCircleBounds(double longitude, double latitude, double radius, out double x1Boundries, out double x2Boundries, out double y1Boundries, out double y2Boundries)
        {
            // Bearings in degrees: 0 gives the north latitude, 180 the south latitude, 90 the east
            // longitude and 270 the west longitude. Only the needed output of each call is kept.
            const int south = 180;
            const int east = 90;
            const int west = 270;
            double temp = 0;

            GpsUtil.DestinationPoint(longitude, latitude, 0, radius, out temp, out y2Boundries);
            GpsUtil.DestinationPoint(longitude, latitude, south, radius, out temp, out y1Boundries);
            GpsUtil.DestinationPoint(longitude, latitude, east, radius, out x2Boundries, out temp);
            GpsUtil.DestinationPoint(longitude, latitude, west, radius, out x1Boundries, out temp);

        }

        public static IGpsBounds CalculateCircleBounds(double longitude, double latitude, double radius)
        {
            double x2Boundries, y1Boundries, x1Boundries, y2Boundries;
            CalculateCircleBounds(longitude, latitude, radius, out x1Boundries, out x2Boundries, out y1Boundries, out y2Boundries);
            // Argument order is north lat, west long, south lat, east long, taken from the corner
            // outputs above.
            return new GpsBounds(y2Boundries, x1Boundries, y1Boundries, x2Boundries);
        }

        public static IGpsBounds ExtendBounds(IGpsBounds boundsToExtend, IGpsLocation gpsPoint, bool keepCentered)
        {
            // With margin 0 the result is exactly Inside only when the point is in the box. Any
            // Outside result goes on to grow it.
            if (InsideRectangle(boundsToExtend, gpsPoint, 0) == PointFenceRelation.Inside)
            {
                return boundsToExtend;
            }
            double incrementLeft = 0;
            double incrementRight = 0;
            double incrementTop = 0;
            double incrementBottom = 0;
            if (gpsPoint.Long < boundsToExtend.NorthWest.Long)
            {
                incrementLeft = gpsPoint.Long - boundsToExtend.NorthWest.Long; // it is negative, we increase the boundary
            }
            else if (gpsPoint.Long > boundsToExtend.SouthEast.Long)
            {
                incrementRight = gpsPoint.Long - boundsToExtend.SouthEast.Long;
            }

            if (gpsPoint.Lat > boundsToExtend.NorthWest.Lat)
            {
                incrementTop = gpsPoint.Lat - boundsToExtend.NorthWest.Lat;
            }
            else if (gpsPoint.Lat < boundsToExtend.SouthEast.Lat)
            {
                incrementBottom = gpsPoint.Lat - boundsToExtend.SouthEast.Lat;
            }

            if (keepCentered)
            {
                // When centring, the unmoved side mirrors the moved one, so the box grows equally
                // on both sides and its centre stays put.
                if (incrementLeft == 0)
                {
                    incrementLeft = -incrementRight;
                }
                else
                {
                    incrementRight = -incrementLeft;
                }
                if (incrementTop == 0)
                {
                    incrementTop = -incrementBottom;
                }
                else
                {
                    incrementBottom = -incrementTop;
                }
            }

            // Changes the passed bounds in place through its corner objects and returns the same
            // instance.
            boundsToExtend.NorthWest.Long += incrementLeft;
            boundsToExtend.NorthWest.Lat += incrementTop;
            boundsToExtend.SouthEast.Long += incrementRight;
            boundsToExtend.SouthEast.Lat += incrementBottom;
            return boundsToExtend;
        }


        #endregion
    }
}

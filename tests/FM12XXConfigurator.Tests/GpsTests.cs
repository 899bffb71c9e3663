using System;
using System.Collections.Generic;
using Jalterex.Gps;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    public class GpsTests
    {
        // A 2°x2° square around (55, 25), given as lat, long.
        private static readonly List<IGpsLocation> Square = new List<IGpsLocation>
        {
            new GpsLocation(56, 24), new GpsLocation(56, 26), new GpsLocation(54, 26), new GpsLocation(54, 24)
        };

        [Fact]
        public void DistanceIsGreatCircleKmToPointsAndFenceBoundaries()
        {
            var centre = new GpsLocation(55, 25);
            // One degree of meridian on the library's sphere (6366.707 km).
            Assert.Equal(111.120, GpsUtil.Distance(new GpsLocation(54, 25), centre), 3);
            // To a circle's rim: 11.112 km from the centre, radius 5 km.
            Assert.Equal(6.112, GpsUtil.Distance(new GpsLocation(55.6, 25), new GpsLocation(55.5, 25), 5), 3);
            Assert.Throws<ArgumentException>(() => GpsUtil.Distance(centre, centre, 0.0));
            // The nearest edges are the east and west ones, one degree of longitude at 55°N.
            Assert.Equal(63.735, GpsUtil.Distance(centre, Square), 3);
            Assert.Equal(63.735, GpsUtil.Distance(centre, Square[0], Square[2]), 3);
            Assert.Throws<ArgumentException>(() => GpsUtil.Distance(centre, Square.GetRange(0, 2)));
        }

        [Theory]
        [InlineData(55.0, 25.0, PointFenceRelation.Inside)]
        [InlineData(55.99, 25.0, PointFenceRelation.Inside | PointFenceRelation.IntersectsBoundary)]
        [InlineData(55.0, 26.01, PointFenceRelation.Outside | PointFenceRelation.IntersectsBoundary)]
        [InlineData(57.0, 25.0, PointFenceRelation.Outside)]
        public void InsidePolygonAndRectangleTellSideAndMargin(double lat, double lon, PointFenceRelation expected)
        {
            var point = new GpsLocation(lat, lon);
            Assert.Equal(expected, GpsUtil.InsidePolygon(Square, point, 2));
            Assert.Equal(expected, GpsUtil.InsideRectangle(new GpsBounds(56, 24, 54, 26), point, 2));
        }

        [Theory]
        [InlineData(55.0, PointFenceRelation.Inside)]
        [InlineData(55.08, PointFenceRelation.Inside | PointFenceRelation.IntersectsBoundary)]
        [InlineData(55.1, PointFenceRelation.Outside | PointFenceRelation.IntersectsBoundary)]
        [InlineData(55.2, PointFenceRelation.Outside)]
        public void InsideCircleTellsSideAndMargin(double lat, PointFenceRelation expected)
        {
            // Radius 10 km, margin 2 km; 0.1° of latitude is 11.1 km.
            Assert.Equal(expected, GpsUtil.InsideCircle(new GpsLocation(55, 25), 10, new GpsLocation(lat, 25), 2));
        }

        [Fact]
        public void FenceTestsRejectNegativeMarginAndEmptyPolygonIsOutside()
        {
            var point = new GpsLocation(55, 25);
            Assert.Throws<ArgumentException>(() => GpsUtil.InsidePolygon(Square, point, -1));
            Assert.Throws<ArgumentException>(() => GpsUtil.InsideCircle(point, 1, point, -1));
            Assert.Throws<ArgumentException>(() => GpsUtil.InsideRectangle(Square[0], Square[2], point, -1));
            Assert.Equal(PointFenceRelation.Outside, GpsUtil.InsidePolygon(new List<IGpsLocation>(), point, 1));
        }

        [Fact]
        public void PlaceTextSkipsEmptyNamesTriesLaterAlternativesAndDelimitsBeforeTheStreet()
        {
            var place = new Place();
            place.Fields.Add(new PlaceField("", (PlaceFieldType)5, 1));
            place.Fields.Add(new PlaceField("Vilnius", (PlaceFieldType)5, 2));

            Assert.Equal("Vilnius", place.ToString("{5}"));
            // Type 4 needs a street parent, which the place lacks, so type 5 is taken.
            Assert.Equal("Vilnius", place.ToString("{4&1|5}"));
            // {s} puts the delimiter before the address's street, not between the two.
            var street = new PlaceField("Gedimino", PlaceFieldType.Street, 3);
            place.Fields.Add(street);
            place.Fields.Add(new PlaceField("12", PlaceFieldType.Address, 3) { Parent = street });
            Assert.Equal("Vilnius, Gedimino 12", place.ToString("{5}{s}{&3}"));
        }

        [Fact]
        public void AngleIntersectionPointAndSideOfPlaneLines()
        {
            var origin = new GpsLocation(0, 0);
            Assert.Equal(45, GpsUtil.Angle(new GpsLocation(0, 1), new GpsLocation(1, 1), origin), 6);
            // The diagonals of the (0,0)-(2,2) square cross at (1,1).
            GpsLocation crossing = GpsUtil.IntersectionPoint(origin, new GpsLocation(2, 2), new GpsLocation(2, 0), new GpsLocation(0, 2));
            Assert.Equal(1, crossing.Lat, 6);
            Assert.Equal(1, crossing.Long, 6);
            // North of a line running west is on its right.
            Assert.Equal(GpsUtil.PointDirection.Right, GpsUtil.Direction(new GpsLocation(0, 1), origin, new GpsLocation(1, 0.5)));
        }
    }
}

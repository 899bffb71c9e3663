/*
 * One point of a shape, stored as Lat and Lng doubles.
 */
namespace Jalterex.MapControl.Shapes
{
    public class Coordinate
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}

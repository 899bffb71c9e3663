/*
 * These numbers are the ShapeType digit in JSON and the draw tool ids.
 */
namespace Jalterex.MapControl.Shapes
{
    public enum ShapeType
    {
        Circle = 0,
        Rectangle = 1,
        Polygon = 2
    }
}

using System.Collections.Generic;

namespace Jalterex.MapControl.Shapes
{
    /// <summary>
    /// Base of the shapes exchanged with the page: the type the deserializer dispatches on and the
    /// points each shape keeps its data in.
    /// </summary>
    public abstract class Shape
    {
        public abstract ShapeType ShapeType { get; }

        public List<Coordinate> Coordinates { get; set; } = new List<Coordinate>();
    }
}

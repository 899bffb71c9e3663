/*
 * Turns one shape or a sequence of shapes into JSON text.
 */
using System.Collections.Generic;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.Serialization
{
    public interface IShapeSerializer
    {
        string Serialize(Shape shape);
        string Serialize(IEnumerable<Shape> shapes);
    }
}

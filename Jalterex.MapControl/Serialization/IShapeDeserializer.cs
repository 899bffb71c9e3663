/*
 * Turns JSON from the map page into a shape, a list of shapes, or an array of shape ids.
 */
using System.Collections.Generic;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.Serialization
{
    public interface IShapeDeserializer
    {
        Shape DeserializeShape(string shapeJsonString);
        System.Collections.Generic.ICollection<Shape> DeserializeShapeCollection(string shapeCollectionString);
        ushort[] DeserializeShapeIdArray(string shapeIdArrayString);
    }
}

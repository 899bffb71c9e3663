/*
 * Turns JSON text from the map page into shape objects and id arrays using JavaScriptSerializer.
 * For a single shape, a regex reads the ShapeType digit first, and that digit picks the concrete
 * class to deserialize into. A collection is split into separate shape objects by a second regex,
 * and each piece goes through DeserializeShape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.Serialization
{
    internal class ShapeJsonDeserializer : IShapeDeserializer
    {
        private readonly JavaScriptSerializer _serializer;

        public ShapeJsonDeserializer()
        {
            _serializer = new JavaScriptSerializer();
        }

        #region IShapeDeserializer Members

        public Shape DeserializeShape(string shapeJson)
        {
            Shape shape = null;
            // The quotes may be plain or backslash-escaped, and exactly one digit is captured.
            // Unnamed groups are numbered before named ones, so Groups[1] is that digit. Example:
            // {"ShapeType":1,...} gives 1, which becomes a Rectangle.
            var match = Regex.Match(shapeJson, @"(?<type>\\*""ShapeType\\*"":(\d))",
                RegexOptions.CultureInvariant);
            if (match.Success)
            {
                int.TryParse(match.Groups[1].Value, out var type);
                switch (type)
                {
                    case (int) ShapeType.Circle:
                        shape = _serializer.Deserialize<Circle>(shapeJson);
                        break;
                    case (int)ShapeType.Rectangle:
                        shape = _serializer.Deserialize<Rectangle>(shapeJson);
                        break;
                    case (int)ShapeType.Polygon:
                        shape = _serializer.Deserialize<Polygon>(shapeJson);
                        break;
                    // A digit other than 0, 1 or 2 throws ArgumentException.
                    default:
                        throw new ArgumentException("Can't detect shape type", "shapeJson");
                }
            }
            // Text with no ShapeType match leaves shape null, which throws ArgumentNullException.
            if (shape == null)
                throw new ArgumentNullException("shapeJson", "Shape is null");

            return shape;
        }

        public System.Collections.Generic.ICollection<Shape> DeserializeShapeCollection(string shapeCollectionString)
        {
            // Finds each object whose other properties hold unquoted numbers or words, plus a
            // Coordinates array of objects with only numeric properties; objects in any other form
            // are not found.
            var shapeMatches = Regex.Matches(shapeCollectionString,
                @"(?<shape>(\{(\""\w+\"":([+|-]?[0-9]+([,.][0-9]+)?)?(\w+),?)*""Coordinates"":\[(?<Coordinates>(\{(\""\w+\"":[+|-]?[0-9]+([,.][0-9]+)?,?)+\}\,?))+\]\,?(\""\w+\"":([+|-]?[0-9]+([,.][0-9]+)?)?(\w+),?)*\}))",
                RegexOptions.CultureInvariant);

            // ToList runs DeserializeShape on every match at once, so one bad shape throws out of
            // the whole call.
            var shapes = shapeMatches.Cast<Match>()
                .Select(m => DeserializeShape(m.Value))
                .Where(shape => shape != null)
                .ToList();
            // No matches gives null rather than an empty list, and Map treats that as nothing to
            // report.
            return shapes.Count > 0 ? shapes : null;
        }

        public ushort[] DeserializeShapeIdArray(string shapeIdArrayString)
        {
            // Expects a JSON array of numbers; for example, [3,7] becomes an array holding 3 and
            // 7.
            var shapeIdArray = _serializer.Deserialize<IEnumerable<ushort>>(shapeIdArrayString);
            return shapeIdArray.ToArray();
        }

        #endregion
    }
}

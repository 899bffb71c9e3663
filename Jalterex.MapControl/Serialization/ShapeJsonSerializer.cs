/*
 * Writes one shape or many as JSON text with JavaScriptSerializer, which Map passes to the page.
 * Public properties are written, but members marked ScriptIgnore, such as Rectangle's X1 to Y2,
 * are left out.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.Serialization
{
    internal class ShapeJsonSerializer : IShapeSerializer
    {
        private readonly JavaScriptSerializer _serializer;

        public ShapeJsonSerializer()
        {
            _serializer = new JavaScriptSerializer();
        }

        #region Implementation of IShapeSerializer

        /// <summary>
        /// Converts shape object to shape json
        /// </summary>
        public string Serialize(Shape shape)
        {
            return _serializer.Serialize(shape);
        }

        public string Serialize(IEnumerable<Shape> shapes)
        {
            return _serializer.Serialize(shapes);
        }

        #endregion
    }
}

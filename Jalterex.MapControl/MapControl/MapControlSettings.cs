/*
 * Holds one on/off flag per drawing tool (polyline, polygon, marker, rectangle and circle), each
 * false by default.
 */
namespace Jalterex.MapControl.MapControl
{
    internal class MapControlSettings
    {
        public bool PolyLineEnabled { get; set; }

        public bool PolygonEnabled { get; set; }

        public bool MarkerEnabled { get; set; }

        public bool RectangleEnabled { get; set; }

        public bool CircleEnabled { get; set; }
    }
}

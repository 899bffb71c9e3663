/*
 * Contract for a map that draws or clears shapes on request and reports shapes changed or removed
 * on the map through three events.
 */
using System;
using System.Collections.Generic;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControl
{
    public interface IMap
    {
        event EventHandler<MapControlEventArgs.ShapesUpdatedEventArgs> ShapesUpdated;
        event EventHandler<MapControlEventArgs.ShapeUpdatedEventArgs> ShapeUpdated;
        event EventHandler<MapControlEventArgs.ShapesRemovedEventArgs> ShapesRemoved;

        void DrawShapes(IList<Shape> shapes, bool zoom);
        void DrawShape(Shape shape);
        void RemoveShapes();
    }
}

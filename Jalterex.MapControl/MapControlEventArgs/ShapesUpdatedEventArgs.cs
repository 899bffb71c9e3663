/*
 * Event data carrying the collection of updated shapes; the field is readonly, but the collection
 * passed in is stored and returned by reference.
 */
using System;
using System.Collections.Generic;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapesUpdatedEventArgs : EventArgs
    {
        private readonly ICollection<Shape> _shapes;

        public ShapesUpdatedEventArgs(ICollection<Shape> shapes)
        {
            _shapes = shapes;
        }

        public ICollection<Shape> Shapes => _shapes;
    }
}

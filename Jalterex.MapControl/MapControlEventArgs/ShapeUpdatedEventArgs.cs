/*
 * Event data carrying the single updated shape, set at construction and exposed read-only.
 */
using System;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapeUpdatedEventArgs : EventArgs
    {
        private readonly Shape _shape;

        public ShapeUpdatedEventArgs(Shape shape)
        {
            _shape = shape;
        }

        public Shape Shape => _shape;
    }
}

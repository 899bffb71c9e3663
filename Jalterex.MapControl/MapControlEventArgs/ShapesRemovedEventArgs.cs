/*
 * Event data carrying the ids of removed shapes as a ushort array, set once when constructed.
 */
using System;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapesRemovedEventArgs : EventArgs
    {
        private readonly ushort[] _shapeIdArray;

        public ShapesRemovedEventArgs(ushort[] shapeIdArray)
        {
            _shapeIdArray = shapeIdArray;
        }

        public ushort[] ShapeIdArray => _shapeIdArray;
    }
}

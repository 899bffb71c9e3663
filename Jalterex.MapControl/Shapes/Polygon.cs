/*
 * Shape whose ShapeType always reports Polygon; its coordinates come from Shape.
 */
namespace Jalterex.MapControl.Shapes
{
    public class Polygon : Shape 
    {
        #region Public properties

        public override ShapeType ShapeType { get { return ShapeType.Polygon; } }
        
        #endregion
    }
}

/*
 * Rectangle stored as four Coordinates, so it serializes the same way as other shapes; the X and Y
 * bound accessors are kept out of JSON by ScriptIgnore. The setters write corners in a fixed
 * pattern: X1 sets Lng on corners 0 and 1, X2 on corners 2 and 3, Y1 sets Lat on corners 0 and 2,
 * and Y2 on corners 1 and 3.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace Jalterex.MapControl.Shapes
{
    public sealed class Rectangle : Shape
    {
        #region Ctor

        public Rectangle()
        {
            // The four corners exist from the start so the setters always have entries to write
            // to; a shorter Coordinates list set later is written only where entries exist.
            Coordinates = new List<Coordinate>
            {
                new Coordinate(),
                new Coordinate(),
                new Coordinate(),
                new Coordinate()
            };
        }

        #endregion

        #region Public properties

        public override ShapeType ShapeType { get { return ShapeType.Rectangle; } }

        [ScriptIgnore]
        public double X1
        {
            // The getters take the min or max over all corners, so they return sorted bounds:
            // setting X1 = 5 and X2 = 2 makes X1 read 2 and X2 read 5. An empty Coordinates list
            // makes Min throw.
            get { return Coordinates.Select(x => x.Lng).Min(); }
            // ToList copies the list but not the Coordinate objects, which are reference types, so
            // ForEach changes the originals.
            set { Coordinates.Take(2).ToList().ForEach(x => x.Lng = value); }
        }

        [ScriptIgnore]
        public double Y1
        {
            get { return Coordinates.Select(x => x.Lat).Min(); }
            set
            {
                Coordinates.Take(1).ToList().ForEach(x => x.Lat = value);
                Coordinates.Skip(2).Take(1).ToList().ForEach(x => x.Lat = value);
            }
        }

        [ScriptIgnore]
        public double X2
        {
            get { return Coordinates.Select(x => x.Lng).Max(); }
            set { Coordinates.Skip(2).ToList().ForEach(x => x.Lng = value); }
        }

        [ScriptIgnore]
        public double Y2
        {
            get { return Coordinates.Select(x => x.Lat).Max(); }
            set
            {
                Coordinates.Skip(1).Take(1).ToList().ForEach(x => x.Lat = value);
                Coordinates.Skip(3).Take(1).ToList().ForEach(x => x.Lat = value);
            }
        }

        #endregion
    }
}

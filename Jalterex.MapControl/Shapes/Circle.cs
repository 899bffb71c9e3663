/*
 * Models a circle as two coordinates, where the first is the center and the second carries the
 * radius in its latitude.
 */
namespace Jalterex.MapControl.Shapes {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Script.Serialization;

	public sealed class Circle : Shape {
		public Circle() {
			// Two entries are required, because X and Y read the first coordinate and Radius reads
			// the last.
			Coordinates = new List<Coordinate>() {
				new Coordinate(),
				new Coordinate()
			};
		}

		public override ShapeType ShapeType {
			get { return ShapeType.Circle; }
		}

		/// <summary>
		/// Excluded from JavaScriptSerializer output because the same value is already serialized
		/// inside Coordinates.
		/// </summary>
		[ScriptIgnore]
		public Double X {
			get {
				return Coordinates.First().Lng;
			}
			set {
				Coordinates.First().Lng = value;
			}
		}

		[ScriptIgnore]
		public Double Y {
			get {
				return Coordinates.First().Lat;
			}
			set {
				Coordinates.First().Lat = value;
			}
		}

		public Double Radius {
			get {
				// The radius is stored in the Lat field of the second coordinate.
				return Coordinates.Last().Lat;
			}
			set {
				Coordinates.Last().Lat = value;
			}
		}
	}
}

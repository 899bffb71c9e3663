/*
 * Holds one field of a place: a name, type and distance fixed at construction, plus a settable
 * Parent link that Place uses for '&' formatting and for matching addresses to streets.
 */
using System;

namespace Jalterex.Gps
{
    public class PlaceField
    {
        readonly PlaceFieldType _type;
        readonly double _distance;
        readonly string _name = string.Empty;

        public PlaceField(string name, PlaceFieldType type, double distance)
        {
            _name = name;
            _type = type;
            _distance = distance;
        }

        public double Distance
        {
            get { return _distance; }
        }

        public string Name
        {
            get { return _name; }
        }

        public PlaceFieldType Type
        {
            get { return _type; }
        }

        public PlaceField Parent { get; set; }

        public override string ToString()
        {
            // The distance uses the current culture, and NULL is printed when there is no parent.
            return String.Format("{0} {1}, distance {2}, parent {3}", Type, Name, Distance, Parent != null ? String.Format("{0} {1}", Parent.Type, Parent.Name) : "NULL");
        }
    }
}

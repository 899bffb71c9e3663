/*
 * Stores a location with a list of typed, named fields and renders them as text through a small
 * placeholder language. ToString(format) finds each brace placeholder and passes its inner text to
 * PreFormat. PreFormat resolves '|' fallbacks, '~' nearest-of choices and 'A&B' conditions down to
 * one type string. ToString then looks up fields of that type and substitutes their names. Every
 * search and both ToString overloads enumerate the shared _fields list, so Fields must not be
 * null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Jalterex.Gps
{
    public class Place : IGpsLocation
    {
        /// <summary>
        /// Replaceable through the Fields setter; the finders, Merge and both ToString overloads
        /// read whatever list is set here.
        /// </summary>
        IList<PlaceField> _fields = new List<PlaceField>();
        /// <summary>
        /// Matches each brace pair with no '}' inside and captures the inner text as the 'format'
        /// group, e.g. '{&amp;3:d}' gives '&amp;3:d' and '{}' gives an empty group.
        /// </summary>
        private readonly Regex _formatRegex = new Regex(FormatRegexString, RegexOptions.CultureInvariant);
        private const string ToStringDelimiter = ", ";
        private const string ToStringSpace = " ";
        /// <summary>
        /// Renders a field as its name followed by its distance to one decimal, e.g. name 'A' at
        /// distance 2 gives 'A (2.0)'.
        /// </summary>
        private const string DistanceStringFormat = "{0} ({1:0.0})";
        /// <summary>
        /// A trailing ':d' on a placeholder asks for distances and makes every qualifying field be
        /// listed instead of only the first.
        /// </summary>
        private const string DistanceMark = "d";
        private const string FormatRegexString = @"\{(?<format>[^\}]*)\}";

        /// <summary>
        /// Copies only Lat and Long, so Alt stays 0 and Tag null; a null location throws
        /// NullReferenceException.
        /// </summary>
        public Place(IGpsLocation location)
        {
            Lat = location.Lat;
            Long = location.Long;
        }

        public Place()
        {

        }

        public IList<PlaceField> Fields
        {
            get { return _fields; }
            set { _fields = value; }
        }

        public double Lat { get; set; }

        public double Long { get; set; }

        public int Alt { get; set; }

        public object Tag { get; set; }

        /// <summary>
        ///  Find first place with type
        /// </summary>
        /// <param name="type">место</param>
        public PlaceField FindFirst(PlaceFieldType type)
        {
            foreach (PlaceField field in _fields)
            {
                if (field.Type == type)
                    return field;
            }
            return null;
        }

        /// <summary>
        /// Найти ближайшее место
        /// </summary>
        /// <param name="type">место</param>
        public PlaceField FindNearest(PlaceFieldType type)
        {
            PlaceField foundField = null;
            foreach (PlaceField field in _fields)
            {
                if (field.Type != type) continue;

                // Strict less-than keeps the earliest field on equal distances; null comes back
                // when no field has the type.
                if (foundField == null || field.Distance < foundField.Distance)
                {
                    foundField = field;
                }
            }
            return foundField;
        }

        public PlaceField FindNearest(PlaceFieldType type1, PlaceFieldType type2)
        {
            PlaceField foundField = null;
            PlaceField found = FindNearest(type1);
            PlaceField found2 = FindNearest(type2);
            if (found != null && found2 != null)
            {
                // On equal distances the type1 field wins; when one lookup is null the other is
                // used, and null is returned when both are missing.
                foundField = found.Distance <= found2.Distance ? found : found2;
            }
            else if (found != null)
            {
                foundField = found;
            }
            else if (found2 != null)
            {
                foundField = found2;
            }

            return foundField;
        }

        /// <summary>
        ///  Find all places with type
        /// </summary>
        /// <param name="type">место</param>
        public IList<PlaceField> FindAll(PlaceFieldType type)
        {
            List<PlaceField> placeFields = new List<PlaceField>();
            foreach (PlaceField field in _fields)
            {
                if (field.Type == type)
                    placeFields.Add(field);
            }
            return placeFields;
        }

        /// <summary>
        /// Добавить Fields из другого места
        /// </summary>
        public void Merge(Place other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            // Adds the other place's field objects themselves, so both places then share them;
            // duplicates are not filtered.
            foreach (PlaceField placeField in other.Fields)
            {
                Fields.Add(placeField);
            }
        }

        /// <summary>
        /// Convert to string using format
        /// </summary>
        public string ToString(string format)
        {
            StringBuilder sb = new StringBuilder();
            // Set by a '{s}' placeholder and consumed by the next placeholder that writes a name,
            // which then gets a leading ', '.
            bool delimiterPending = false;

            MatchCollection matches = _formatRegex.Matches(format);

            foreach (Match match in matches)
            {
                // '{s}' still falls through to the lookup below: its text does not parse as a
                // number, so type stays 0 and any fields of type 0 are written.
                if (match.Groups["format"].Value == "s")
                {
                    delimiterPending = true;
                }

                if (match.Groups["format"].Value == "p")
                {
                    sb.Append(ToStringSpace);
                }
                else
                {
                    // PreFormat reduces the placeholder to one type string such as '&3:d', or to
                    // empty when no alternative has data, in which case the placeholder is
                    // replaced with nothing.
                    string token = PreFormat(match.Groups["format"].Value);
                    if (!String.IsNullOrEmpty(token))
                    {
                        string[] tokenParts = token.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        if (tokenParts.Length > 0)
                        {
                            token = tokenParts[0];

                            bool withDist;
                            if (tokenParts.Length > 1 && tokenParts[1] == DistanceMark)
                            {
                                withDist = true;
                            }
                            else
                            {
                                withDist = false;
                            }

                            bool showParent;
                            // A leading '&' writes the field's parent name and a space before the
                            // field name, and fields without a parent are not written.
                            if (token.StartsWith("&"))
                            {
                                showParent = true;
                                token = token.TrimStart(new[] { '&' });
                            }
                            else
                            {
                                showParent = false;
                            }

                            Int32 type;
                            Int32.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out type);

                            IList<PlaceField> placeFields = FindAll((PlaceFieldType)type);
                            foreach (PlaceField placeField in placeFields)
                            {
                                // Empty names and names starting with a digit are skipped, except
                                // for street, ZIP and address fields.
                                if (placeField.Type == PlaceFieldType.Street || placeField.Type == PlaceFieldType.ZIP || placeField.Type == PlaceFieldType.Address || (!String.IsNullOrEmpty(placeField.Name) && !Char.IsNumber(placeField.Name[0])))
                                {
                                    // Separates several values written for the same placeholder;
                                    // sb is new for each placeholder, so the first value gets no
                                    // separator here.
                                    if (sb.Length > 0)
                                    {
                                        sb.Append(ToStringDelimiter);
                                    }
                                    if (!showParent || placeField.Parent != null)
                                    {
                                        if (delimiterPending)
                                        {
                                            sb.Append(ToStringDelimiter);
                                        }
                                        delimiterPending = false;

                                        if (showParent && placeField.Parent != null)
                                        {
                                            sb.Append(placeField.Parent.Name);
                                            if (sb.Length > 0)
                                            {
                                                sb.Append(ToStringSpace);
                                            }
                                        }

                                        // With ':d' every qualifying field is written as 'Name
                                        // (distance)'; without it only the first qualifying name
                                        // is written. Example: type 3 fields A at 2 and B at 0.5
                                        // under '{3:d}' give 'A (2.0), B (0.5)'.
                                        if (withDist)
                                        {
                                            sb.Append(string.Format(CultureInfo.InvariantCulture, DistanceStringFormat, placeField.Name,
                                                placeField.Distance));
                                        }
                                        else
                                        {
                                            sb.Append(placeField.Name);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // String.Replace substitutes every occurrence of this placeholder text, so a
                // repeated placeholder is filled from its first match and later identical matches
                // find nothing left to replace.
                format = format.Replace(match.Value, sb.ToString());
                sb = new StringBuilder();
            }

            return format;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Numbers here use the current culture, unlike ToString(format), which formats
            // distances invariantly; each field is bracketed using PlaceField.ToString.
            sb.AppendFormat("Lat={0}, Lon={1}, Alt={2}:", Lat, Long, Alt);
            foreach (PlaceField field in _fields)
            {
                sb.AppendFormat("[{0}]", field);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reduces one placeholder body to a single type string. 'a|b' keeps the first alternative,
        /// left to right, whose type has fields. 'a~b' keeps the one with the nearest field.
        /// 'a&amp;b' keeps a only when a field of type b has a non-empty name. A rejected last
        /// alternative leaves the result empty. ':d' is re-appended if any tried alternative
        /// carried it. Example: '3|4:d' with no type 3 fields but some of type 4 gives '4:d'.
        /// </summary>
        string PreFormat(string format)
        {
            string formatPre = string.Empty;
            string[] typeFormats;
            bool dist = false;
            if (format.Contains("|"))
            {
                typeFormats = format.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else if (format.Contains("~"))
            {
                if (format.EndsWith(":" + DistanceMark))
                {
                    dist = true;
                    // TrimEnd removes any trailing run of ':' and 'd' characters, which for a
                    // numeric body is exactly the ':d' suffix.
                    format = format.TrimEnd(new[] { ':', 'd' });
                }

                typeFormats = format.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries);

                string nearestPlace = FindNearestPlace(typeFormats);
                typeFormats = new[] { nearestPlace };
            }
            else
            {
                if (format.EndsWith(":" + DistanceMark))
                {
                    dist = true;
                    format = format.TrimEnd(new[] { ':', 'd' });
                }
                typeFormats = new[] { format };
            }

            foreach (string typeFormat in typeFormats)
            {
                formatPre = typeFormat;
                bool keepSearching = true;

                // Each '|' alternative may carry its own ':d'; the flag it sets stays set even if
                // that alternative is then rejected.
                if (formatPre.EndsWith(":" + DistanceMark))
                {
                    dist = true;
                    formatPre = formatPre.TrimEnd(new[] { ':', 'd' });
                }

                if (formatPre.Contains("|") || formatPre.Contains("~"))
                {
                    formatPre = PreFormat(formatPre);
                }

                // Для возврата данных типа Ближайшая улица, улица, улица его родителя
                if (formatPre.TrimStart(new[] { '&' }).Contains("&"))
                {
                    // Example: '3&7' splits into '3' and '7'; type 3 is kept only when the first
                    // field of type 7 has a name, otherwise this alternative yields empty and the
                    // next is tried. Int32.Parse throws on a non-numeric part after '&'.
                    string[] usingParentFormat =
                        formatPre.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries);

                    if (usingParentFormat.Length > 1)
                    {
                        formatPre = usingParentFormat[0];
                        PlaceField found = FindFirst((PlaceFieldType)Int32.Parse(usingParentFormat[1], CultureInfo.InvariantCulture));

                        if (found == null || String.IsNullOrEmpty(found.Name))
                        {
                            formatPre = string.Empty;
                            continue;
                        }
                    }
                }

                int type;
                // A body that does not parse as a number, such as 's', stays as it is, and
                // searching moves on to the next alternative.
                if (Int32.TryParse(formatPre.TrimStart(new[] { '&' }), NumberStyles.Integer, CultureInfo.InvariantCulture, out type))
                {
                    IList<PlaceField> fields = FindAll((PlaceFieldType)type);
                    if (fields.Count > 0)
                    {
                        // keepSearching false means a type with data was found, and the loop stops.
                        keepSearching = false;
                    }
                    else
                    {
                        formatPre = string.Empty;
                    }
                }

                if (!keepSearching)
                {
                    break;
                }
            }

            if (dist)
            {
                formatPre += ":" + DistanceMark;
            }

            return formatPre;
        }

        /// <summary>
        /// Returns the alternative whose type has the nearest field; on equal distances the earlier
        /// one keeps its place. A Street winner is swapped for a listed Address alternative if the
        /// nearest Address field's parent has the street's name. When no listed type has fields,
        /// index ends on the last alternative, which PreFormat then finds empty.
        /// </summary>
        private string FindNearestPlace(string[] typeFormats)
        {
            int type = TypeFromFormatingString(typeFormats[0]);
            int index = -1;
            PlaceField foundField = null;

            if (type != -1)
            {
                foundField = FindNearest((PlaceFieldType)type);
                index = 0;
            }

            for (int i = 1; i < typeFormats.Length; i++)
            {
                type = TypeFromFormatingString(typeFormats[i]);
                if (type != -1)
                {
                    PlaceField tmpField = FindNearest((PlaceFieldType)type);
                    // A null foundField is replaced even by a null tmpField, which moves index
                    // forward; a real field replaces the current one only when strictly nearer.
                    if (foundField == null || (tmpField != null && foundField.Distance > tmpField.Distance))
                    {
                        foundField = tmpField;
                        index = i;
                    }
                }
            }

            if (foundField != null && foundField.Type == PlaceFieldType.Street)
            {
                PlaceField tmpField = FindNearest(PlaceFieldType.Address);
                int indexOfTypeAddress = IndexOfType(typeFormats, (int)PlaceFieldType.Address);
                if (tmpField != null && tmpField.Parent != null && tmpField.Parent.Name == foundField.Name && indexOfTypeAddress != -1)
                {
                    index = indexOfTypeAddress;
                }
            }

            return index != -1 ? typeFormats[index] : string.Empty;
        }

        /// <summary>
        /// Reads the type number from an alternative: '&amp;7' gives 7, '3&amp;7' gives 3 and '3'
        /// gives 3. Int32.Parse throws FormatException on other text, so '~' alternatives must be
        /// numeric apart from '&amp;'.
        /// </summary>
        private static int TypeFromFormatingString(string formatedTypeString)
        {
            int value;
            if (formatedTypeString.StartsWith("&"))
            {
                value = Int32.Parse(formatedTypeString.TrimStart(new[] { '&' }), CultureInfo.InvariantCulture);
            }
            else if (formatedTypeString.Contains("&"))
            {
                value = Int32.Parse(formatedTypeString.Substring(0, formatedTypeString.IndexOf("&", StringComparison.Ordinal)), CultureInfo.InvariantCulture);
            }
            else
            {
                value = Int32.Parse(formatedTypeString, CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// Returns the first position whose parsed type equals type, or -1; it parses each entry up
        /// to the match, so it throws on the same text TypeFromFormatingString does.
        /// </summary>
        private static int IndexOfType(string[] typeFormats, int type)
        {
            for (int i = 0; i < typeFormats.Length; i++)
            {
                if (type == TypeFromFormatingString(typeFormats[i]))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}

/*
 * Represents one numbered configuration parameter: a 16-bit id, a text value and the section type
 * it belongs to. Equality and hashing compare all three parts, so parameters can be matched in
 * sets or dictionaries. Only the value can change after construction, and changing it also changes
 * the hash.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace Jalterex.Configurator.Mapping
{
    [Serializable]
    [XmlRoot("TcpConfigurationParameter")]
    [XmlInclude(typeof(ConfigurationParameter))]
    public class ConfigurationParameter : IEquatable<ConfigurationParameter>
    {
        private readonly UInt16 _id;

        private String _value;

        private readonly ConfigurationParameterType _type;

        public ConfigurationParameter(UInt16 id, String value, ConfigurationParameterType type)
        {
            _id = id;
            _value = value;
            _type = type;
        }

        /// <summary>
        /// Formats any object with the invariant culture, so 1.5 becomes "1.5" whatever the
        /// thread's culture; a null value becomes an empty string.
        /// </summary>
        public ConfigurationParameter(UInt16 id, Object value, ConfigurationParameterType type)
            : this(id, string.Format(CultureInfo.InvariantCulture, "{0}", value), type)
        {
        }

        public UInt16 Id => _id;

        public String Value
        {
            get
            {
                // A null field reads back as empty, so callers such as the writers that take
                // Value.Length get a string.
                return _value ?? string.Empty;
            }
            set
            {
                _value = value;
            }
        }

        public ConfigurationParameterType Type => _type;

        public override bool Equals(object obj)
        {

            return Equals(obj as ConfigurationParameter);
        }

        public bool Equals(ConfigurationParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Compares the raw field, so a null value and an empty value are not equal here even
            // though both read back as empty.
            return _id == other._id && _value == other._value && _type == other._type;
        }

        public override int GetHashCode()
        {

            // The multiplications may overflow; unchecked lets them wrap instead of throwing in a
            // checked build.
            unchecked
            {
                Int32 hashCode = _id.GetHashCode();
                // Uses Value rather than the field, so a null field hashes the same as an empty
                // string.
                hashCode = (hashCode * 0x189) ^ (Value != null ? Value.GetHashCode() : 0);
                hashCode = (hashCode * 0x189) ^ (Int32)_type;
                return hashCode;
            }
        }

        public static bool operator ==(ConfigurationParameter left, ConfigurationParameter right)
        {
            // The static object.Equals handles null on either side, then reaches the typed Equals
            // above.
            return Equals(left, right);
        }

        public static bool operator !=(ConfigurationParameter left, ConfigurationParameter right)
        {
            return !Equals(left, right);
        }

        public override string ToString()
        {
            // Gives "id:value", so id 2 with value "16384" prints as "2:16384"; the type is left
            // out.
            return string.Format(CultureInfo.InvariantCulture, "{0}:{1}", Id, Value);
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using FM12XXConfigurator.Common;

namespace FM12XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Builds a set packet from the named tables of the profile: the prefix, then the non-key
    /// values of every row in key order, joined by commas, then the request end token. The values
    /// are the text that follows the same prefix in the device's dump line, so that line's parser
    /// reads them back. Of SmsEvent only the row at SMSEventCurNum's CurRowIndex is sent.
    /// </summary>
    internal abstract class SetProfileRequestBase : ISetProfileRequest
    {
        private readonly string _prefix;
        private readonly List<object> _requestValues = new List<object>();
        private readonly Dictionary<Type, IEqualityComparer> _equalityComparers = new Dictionary<Type, IEqualityComparer> { { typeof(double), new DoubleComparer() } };

        protected SetProfileRequestBase(Profile profile, string prefix, string[] tableNames)
        {
            _prefix = prefix;
            foreach (var tableName in tableNames)
            {
                var table = profile.Tables[tableName];
                var rows = table.Select("", string.Join(",", Array.ConvertAll(table.PrimaryKey, c => c.ColumnName)));
                if (tableName == "SmsEvent")
                {
                    rows = new[] { rows[(int)profile.SMSEventCurNum.Rows[0]["CurRowIndex"]] };
                }
                foreach (var row in rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        if (Array.IndexOf(table.PrimaryKey, column) < 0)
                        {
                            // Doubles are sent with CoordDecimalPlaces decimals, so the value kept
                            // here is the one the device echoes.
                            var value = row[column];
                            _requestValues.Add(value is double ? Math.Round((double)value, Common.Constants.CoordDecimalPlaces) : value);
                        }
                    }
                }
            }
        }

        public string Request
        {
            get
            {
                var values = new List<string>();
                foreach (var value in _requestValues)
                {
                    values.Add(value is double
                        ? ((double)value).ToString("F" + Common.Constants.CoordDecimalPlaces, Globalization.FormatProvider)
                        : string.Format(Globalization.FormatProvider, "{0}", value));
                }
                return Prefix + string.Join(",", values.ToArray()) + Constants.RequestPacketEndToken;
            }
        }

        public string Prefix
        {
            get { return _prefix; }
        }

        public IList<object> RequestValues
        {
            get { return _requestValues; }
        }

        public Dictionary<Type, IEqualityComparer> EqualityComparers
        {
            get { return _equalityComparers; }
        }

        /// <summary>
        /// The device echoes the packet, then confirms it: "Echo:" prefix values CR, then
        /// "nn:PROFILE_SET-> profile id OK" CR.
        /// </summary>
        public Regex ResponseRegex
        {
            get { return new Regex("Echo:" + Regex.Escape(Prefix) + @"(?<values>[^\r]*)\r[^\r]*PROFILE_SET-> \d+ OK\r", RegexOptions.CultureInvariant); }
        }
    }
}

/*
 * Treats two boxed doubles as equal when they agree to about seven significant digits. Each
 * value's whole part decides how many decimals it keeps, and the rest is cut off rather than
 * rounded.
 */
using System;
using System.Collections;
using System.Globalization;

namespace FM12XXConfigurator.Protocol.Requesting
{
    class DoubleComparer : IEqualityComparer
    {
        private const int Precision = 7;

        public new bool Equals(object x, object y)
        {
            var xDouble = (double) x;
            var yDouble = (double) y;

            var xInt = Math.Abs(Math.Round(xDouble, 0));
            var xLength = xInt.ToString(CultureInfo.InvariantCulture).Length;
            // For example, 123.456789 rounds to 123, which has 3 digits, so 4 decimals are kept
            // and the value becomes 123.4567. A whole part of seven or more digits keeps no
            // decimals.
            xLength = ((xLength >= Precision) ? 0 : Precision - xLength);

            var yInt = Math.Abs(Math.Round(yDouble, 0));
            var yLength = yInt.ToString(CultureInfo.InvariantCulture).Length;
            yLength = ((yLength >= Precision) ? 0 : Precision - yLength);

            var xCutted = (Math.Truncate(xDouble * Math.Pow(10, xLength))/Math.Pow(10, xLength));
            var yCutted = (Math.Truncate(yDouble*Math.Pow(10, yLength))/Math.Pow(10, yLength));
            return xCutted.Equals(yCutted);
        }

        public int GetHashCode(object obj)
        {
            // Cutting keeps the whole part, so doubles that Equals takes as equal hash alike.
            return Math.Truncate((double) obj).GetHashCode();
        }
    }

 
}

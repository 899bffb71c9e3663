/*
 * Invariant-culture format provider shared by the parsers' number parsing.
 */
namespace FM12XXConfigurator.Protocol
{
    using System;
    using System.Globalization;

    internal class Globalization
    {
        public static readonly IFormatProvider FormatProvider = CultureInfo.InvariantCulture;
    }
}

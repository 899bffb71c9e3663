/*
 * Formats bytes as two-digit uppercase hex joined by a separator, and starts a new line every
 * itemsPerLine items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FM12XXConfigurator.Common
{
    public static class ArrayExtensions
    {
        public static string ToString(this IEnumerable<byte> array, string seperator, int itemsPerLine)
        {
            return string.Join(seperator,
                               array.Select((x, n) =>
                                            {
                                                // For bytes 1,2,3 with ", " and 2, the third item
                                                // gets a newline prefix: "01, 02, " then "03" on the
                                                // next line. An itemsPerLine of zero throws once n
                                                // reaches 1.
                                                if (n != 0 && n % itemsPerLine == 0)
                                                {
                                                    return Environment.NewLine + x.ToString("X2");
                                                }

                                                return x.ToString("X2");
                                            }).ToArray());
        }
    }
}

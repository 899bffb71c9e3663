using System;
using System.Text;
using System.Linq;
using System.Globalization;

namespace FM12XXConfigurator.Common
{
    public sealed class HexConverter
    {
        private static char[] HEX_DIGITS = new char[]
        {
            '0', '1', '2', '3', '4', '5', '6', '7', 
            '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
        };

        public HexConverter()
        {
        }

        /// <summary>
        /// Checks if character is HEX 
        /// </summary>
        public static bool IsHex(char cHex)
        {

            // Case-insensitive: 'a' to 'f' pass as well as 'A' to 'F'.
            if (HEX_DIGITS.Contains(char.ToUpperInvariant(cHex)))				// converts to upper and compares
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An empty string returns true, since no character fails the check.
        /// </summary>
        public static bool IsHex(string strHex)
        {
            foreach (char cHex in strHex)
            {
                if (HEX_DIGITS.Contains(char.ToUpperInvariant(cHex)))				// converts to upper and compares
                {
                    continue;
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns reversed hex string from decimal 
        /// </summary>
        public static string ReversedHexStringFromDec(long dec)
        {
            // simply converting dec to hex, then uppering and reversing
            string Hex = Convert.ToString(dec, 16);
            // Byte order is reversed, not characters: 4660 is "1234" and becomes "3412". 256 is
            // "100", padded to "0100", giving "0001". Negative values give their 16-digit
            // two's-complement form.
            Hex = Hex.ToUpper(CultureInfo.InvariantCulture);					// hex has to be uppercased
            return ReverseString(Hex);
        }

        /// <summary>
        /// Returns decimal from reversed hex string
        /// </summary>
        public static long DecFromReversedHexString(string reversedHexString)
        {
            // Empty input returns 0 instead of throwing. "3412" gives 4660. Convert.ToInt64 throws
            // FormatException on non-hex characters and OverflowException beyond 16 digits.
            if (reversedHexString.Length == 0)
            {
                return 0;
            }

            // reversing reversed hex string and converting to decimal
            string Hex = ReverseString(reversedHexString);
            return Convert.ToInt64(Hex, 16);
        }

        /// <summary>
        /// Reverses string groups of two characters
        /// </summary>
        private static string ReverseString(string source)
        {
            // Odd lengths get a leading zero so every byte has two digits. After that, only an
            // empty string reaches the exception.
            if (source.Length > 0 && source.Length % 2 != 0)
                source = "0" + source;
            if (source.Length > 0 && source.Length % 2 == 0)
            {
                // this is fast method to reverse a string
                StringBuilder sb = new StringBuilder(source.Length);
                // Walks from the end two characters at a time, keeping the order within each pair.
                for (int index = source.Length; index > 0; index -= 2)
                {									// Simply add reversed array of two chars
                    sb.Append(source[index - 2]);
                    sb.Append(source[index - 1]);
                }
                return sb.ToString();
            }
            else
            {
                throw new ArgumentException("Input String Length Must Be Greater Than Zero And Even");
            }
        }

		/// <summary>
        /// Reverses string in groups of specified length
        /// </summary>
        public static string ReverseString(string source, int groupEach)
        {
            // Left-pads with zeros to a multiple of groupEach, so "ABC" with groupEach 2 becomes
            // "0ABC" and then "BC0A". A groupEach of 0 throws DivideByZeroException.
            if (source.Length > 0 && source.Length % groupEach != 0)
                while (source.Length % groupEach != 0)
                {
                    source = "0" + source;
                }
            // Only an empty string reaches the exception here, whatever the group size.
            if (source.Length > 0 && source.Length % groupEach == 0)
            {
                // this is fast method to reverse a string
                StringBuilder sb = new StringBuilder(source.Length);
                for (int index = source.Length; index > 0; index -= groupEach)
                {
                    for (int i = groupEach; i > 0; i--)
                    {									// Simply add reversed array of chars
                        sb.Append(source[index - i]);

                    }
                }
                return sb.ToString();
            }
            else
            {
                throw new ArgumentException("Input String Length Must Be Greater Than Zero And Even");
            }
        }
    }
}

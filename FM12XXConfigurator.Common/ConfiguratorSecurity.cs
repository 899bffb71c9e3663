using System;
using System.Text;
using System.Security.Cryptography;

namespace FM12XXConfigurator.Common
{
    /// <summary>
    /// Configurator security methods
    /// </summary>
    public class ConfiguratorSecurity
    {
        /// <summary>
        /// Returns security state
        /// </summary>
        public static SecurityState GetSecurityStatus(String imei, FirmwareVersion fwVersion, String hash, Byte loginCounter)
        {
            // Any length other than 15 is reported before the counter or the hash is checked. A
            // null imei throws.
            if (imei.Length != 15)
                return SecurityState.UnknownIMEI;

            // A zero counter always means Locked, whatever the hash is.
            if (loginCounter > 0)
            {
                // Expected hash is SHA-1 of the IMEI followed by the first firmware version group.
                // The comparison is ordinal, so hash must be uppercase hex to match.
                String preHash = imei + fwVersion.MinorNumebr;
                if (String.Equals(hash, GetSHA1(preHash)))
                {
                    return SecurityState.Unsecured;
                }
                else
                {
                    return SecurityState.Secured;
                }
            }
            else
            {
                return SecurityState.Locked;
            }
        }

        /// <summary>
        /// Returns SHA-1 hash for input
        /// </summary>
        public static String GetSHA1(String input)
        {
            // convert to a ASCII byte array
            Byte[] byteHash = new ASCIIEncoding().GetBytes(input);
            // The result is 40 uppercase hex characters. Non-ASCII characters are encoded as '?'
            // before hashing.
            Byte[] hash = new SHA1Managed().ComputeHash(byteHash);
            // Converts byte array to uppercase hex values
            String hexString = "";
            foreach (Byte b in hash)
            {
                hexString += b.ToString("X2");
            }

            return hexString;
        }

    }

}

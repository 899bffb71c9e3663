/*
 * Lists the serial port names that start with COM and orders them by their number, so COM2 comes
 * before COM10. If sorting throws, a warning is logged and the array is returned as it stands.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Jalterex.Logging;

namespace FM12XXConfigurator.Common
{
    public class ComPortReader
    {
        /// <summary>
        /// Sorts com ports
        /// </summary>
        public static String[] GetComPortNames()
        {
            String[] comNames = Array.FindAll(SerialPort.GetPortNames(), IsComPort);
            try
            {
                // Sorts in place with the numeric comparer. Any exception, such as a number too
                // large for int.Parse, is caught below.
                Array.Sort(comNames, CompareCOMPorts);
            }
            catch
            {
                LogManager.GetLogger("Protocol.PanelInfo").Warn("Com port sorting error, showing unsorted");
            }

            return comNames;

        }

        /// <summary>
        /// Returns true if string starts with COM
        /// </summary>
        private static bool IsComPort(String strPort)
        {
            if (strPort.StartsWith("COM")) 
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares COM port numbers
        /// </summary>
        /// <param name="port1">first port</param>
        /// <param name="port2">second port</param>
        /// <returns>difference of port numbers as integer, 0 if failed</returns>
        private static Int32 CompareCOMPorts(String port1, String port2)
        {
            // Both names must match COM followed by digits, and if either does not, the pair
            // counts as equal. For COM10 and COM2 the result is 10 - 2 = 8, so COM2 sorts first.
            int n1 = 0;
            int n2 = 0;

            Regex comPortRegex = new Regex(@"COM(?<num>\d+).*");
            var result = comPortRegex.Match(port1); 
            if(result.Success)
            {
                n1 = int.Parse(result.Groups["num"].Value);
            }
            else
                return 0;

            result = comPortRegex.Match(port2); 
            if(result.Success)
            {
                n2 = int.Parse(result.Groups["num"].Value);
            }
            else
                return 0;

            return n1 - n2;

        }

    }
}

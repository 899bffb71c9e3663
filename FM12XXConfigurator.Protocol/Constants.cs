/*
 * Defines the packet terminators: requests end with a line feed, responses with a carriage return,
 * and CRLF joins both as ASCII text.
 */
namespace FM12XXConfigurator.Protocol
{
    using System.Text;
    
    internal class Constants
    {
        public static readonly string RequestPacketEndToken = ('\x0a').ToString();
        public static readonly string ResponsePacketEndToken = ('\x0d').ToString();
        public static readonly string CRLF = GpsSerialPortConstants.Encoding.GetString(new byte[] { 0x0d, 0x0a });
    }
}

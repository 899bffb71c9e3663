/*
 * Holds the serial link settings and the waiting and retry values used across the protocol code.
 * The port settings describe 115200 baud, 8 data bits, no parity, one stop bit and no handshake,
 * with all text exchanged as ASCII. Every value is static readonly, set once when the type
 * initializes, so none can be changed while the program runs.
 */
namespace FM12XXConfigurator.Protocol
{
    using System.IO.Ports;
    using System.Text;
    
    internal class GpsSerialPortConstants
    {
        /// <summary>
        /// Constants.CRLF and RecordsDataResponse decode bytes through this encoding.
        /// RecordsDataResponse uses a decoded string index as a byte position in the stream, which
        /// holds only while this encoding gives one character per byte, as ASCII does.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.ASCII;
        public static readonly int DataBits = 8;
        public static readonly int BaudRate = 115200;
        public static readonly Parity Parity = Parity.None;
        public static readonly StopBits StopBits = StopBits.One;
        public static readonly Handshake Handshake = Handshake.None;
        
        /// <summary>
        /// The values from here down are plain ints read by other code; the timeouts are durations
        /// and the entries named Attempts or RetryCount are counts.
        /// </summary>
        public static readonly int WaitPingTimeout = 2000;
        public static readonly int ReadProfileTimeout = 2000;
        public static readonly int AfterPacketSentTimeout = 150;
        public static readonly int GlobalPacketResponseReadTimeout = 2000;
        public static readonly int AfterProfileSentTimeout = 500;
        public static readonly int DeviceFlashingTimeout = 6000;
        public static readonly int WaitImeiTimeout = 2000;
        public static readonly int WaitVersionTimeout = 2000;
        public static readonly int WaitHardwareVersionTimeout = 5000;
        public static readonly int WaitSimPinStateTimeout = 2000;
        public static readonly int WaitRegSimPinTimeout = 2000;
        public static readonly int WaitAddKeywordResponseTimeout = 7000;
        public static readonly int WaitCodeTimeout = 1000;
        public static readonly int WaitResetInitiatedTimeout = 800;
        public static readonly int AfterResetInitiatedTimeout = 20000;
        public static readonly int WaitReadInfoTimeout = 1000;
        public static readonly int WaitUnlockTimeout = 3000;
        public static readonly int ConnectionAttempts = 3;
        public static readonly int WaitConnectTimeout = 15000;
        public static readonly int ReadActualProfileTimeout = 2000;
        public static readonly int ReadParametersTimeout = 1000;
        public static readonly int WriteParametersTimeout = 7000;
        public static readonly int ModemSetupTimeout = 60000;
        public static readonly int WaitUARTBootModeTimeout = 10000;
        public static readonly int WaitYModemPacketTimeout = 10000;
        public static readonly int ProfileReadRetryCount = 3;
        public static readonly int WaitRecordsInfoTimeout = 2000;
        public static readonly int WaitRecordsDataTimeout = 5000;
        public static readonly int RecordsDataBlockRetryCount = 1;
    }
}

namespace FM12XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Asks the device for its hardware version: ".hw" and the end token, no arguments. The device
    /// answers with the "hw:" line that HardwareVersionResponse reads, ending in CRLF.
    /// </summary>
    internal class HardwareVersionRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, ".hw{0}", Constants.RequestPacketEndToken); }
        }
    }
}

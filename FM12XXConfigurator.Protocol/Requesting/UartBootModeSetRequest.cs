/*
 * Builds the ".run_uart_boot_mode" command, closed by the shared request end token.
 */
namespace FM12XXConfigurator.Protocol.Requesting
{
    class UartBootModeSetRequest : IRequestPacket
    {
        public string Request
        {
            get { return string.Format(Globalization.FormatProvider, ".run_uart_boot_mode{0}", Constants.RequestPacketEndToken); }
        }
    }
}

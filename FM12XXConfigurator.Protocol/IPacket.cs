namespace FM12XXConfigurator.Protocol
{
    /// <summary>
    /// Marker for every packet that goes to or comes from the device.
    /// </summary>
    internal interface IPacket
    {
    }
}

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    /// <summary>
    /// The wait for the device that timed out.
    /// </summary>
    public enum TimeoutReason
    {
        Connect, Version, HardwareVersion, ReadProfile, PacketResponse, Flashing, SimPinState, RegSimPin, Keyword, Unlock, ResetInitiated, ReadInfo
    }
}

namespace FM12XXConfigurator.Protocol.FMEventArgs
{
    /// <summary>
    /// SIM PIN state the device reports.
    /// </summary>
    public enum PinState
    {
        Unknown, Ready, PinRequired, PukRequired
    }
}

namespace FM12XXConfigurator.Configuration
{
    /// <summary>
    /// Values of IO.Enable. Disable and Disabled are one value, and so are Enabled and Digital (the
    /// enabled state of the input that can also be analog).
    /// </summary>
    public enum IOStatus : byte
    {
        Disable = 0,
        Disabled = 0,
        Enabled = 1,
        Digital = 1,
        Analog = 2,
    }

    /// <summary>
    /// Values of IO.GenerateEvent.
    /// </summary>
    public enum IOEventGenerating : byte
    {
        OnExit = 0,
        OnEntrace = 1,
        OnBorders = 2,
        Monitoring = 3,
        Hysteresis = 4,
        OnChange = 5,
    }
}

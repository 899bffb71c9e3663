namespace FM12XXConfigurator
{
    /// <summary>
    /// Security state of a device, as ConfiguratorSecurity.GetSecurityStatus decides it.
    /// </summary>
    public enum SecurityState
    {
        Error,
        UnknownIMEI,
        Locked,
        Secured,
        Unsecured
    }
}

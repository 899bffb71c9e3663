namespace FM12XXConfigurator.Configuration
{
  /// <summary>
  /// Defines the source type of the profile instance.
  /// </summary>
  public enum ProfileSourceType
  {
    /// <summary>
    /// Profile instance is not loaded.
    /// </summary>
    NotLoaded,

    /// <summary>
    /// Profile instance is loaded from device.
    /// </summary>
    Device,

    /// <summary>
    /// Profile instance is loaded from file.
    /// </summary>
    File
  }
}

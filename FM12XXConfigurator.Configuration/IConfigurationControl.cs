/*
 * Contract for panels that edit a Profile and commit pending edits.
 */
namespace FM12XXConfigurator.Configuration
{
  using FM12XXConfigurator.Common;

  public interface IConfigurationControl
  {
    Profile Profile { get; set; }

    void EndEdit();
  }
}

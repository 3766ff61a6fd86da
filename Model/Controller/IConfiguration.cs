namespace Model.Controller;

/// <summary>
/// Represents a device configuration. A device usually supports a single configuration and this interface provides the configuration-specific capabilities.
/// </summary>
public interface IConfiguration
{
    /// <summary>
    /// Gets the numerical index of the device's configuration.
    /// </summary>
    uint Index { get; }

    /// <summary>
    /// Gets a value indicating whether the device's configuration is currently selected.
    /// </summary>
    bool IsSelected { get; }

    /// <summary>
    /// Gets the name of the device's configuration. Names are stored by the device and can be set by the user.
    /// </summary>
    string Name { get; }
}

using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins;

/// <summary>
/// Interface that defines the methods that the GALNOTO-SDK offers to device plugins.
/// </summary>
public interface IGalnotoOperations
{

    #region Plugin methods

    /// <summary>
    /// Method to return the connection parameters for the current instance of the plugin.
    /// </summary>
    /// <typeparam name="T">The class which contains your connection parameters (e.g., SBaseSCPIData)</typeparam>
    /// <returns>An instance of the connection parameter class, or null, if the parameters are not yet known.</returns>
    Task<T?> GetConnectionParameters<T>() where T : class;

    /// <summary>
    /// Returns the core's configured city name.
    /// </summary>
    /// <returns>The city name, or null if it could not be retrieved.</returns>
    Task<string?> GetConfiguredCityName();

    /// <summary>
    /// Returns the currently active GALNOTO language.
    /// </summary>
    /// <returns>The currently active GALNOTO language.</returns>
    Task<string> GetActiveGALNOTOLanguage();
    #endregion

    /// <summary>
    /// Exposes the configured GALNOTO REST API port.
    /// </summary>
    int GALNOTORestPort { get; }

    /// <summary>
    /// Instructs the SDK to generate an access token (with a corresponding refresh token), using the given authorization code.
    /// </summary>
    /// <param name="OAuthInformation">The necessary OAuth information, i.e., the code as well as the URL where we can exchange it.</param>
    Task GenerateNewAccessToken(OAuthGrantTypeCodeParameters OAuthInformation);

    #region device configuration methods

    /// <summary>
    /// Instructs the GALNOTO-SDK to update the configuration of a newly discovered device.
    /// The GALNOTO-Core only adds information that it knows about a device, the plugin needs to add its own (device-specific) knowledge.
    /// </summary>
    /// <param name="deviceId">The device id to update. Must be a device that was discovered by the plugin.</param>
    /// <param name="deviceConfiguration">The configuration that we want to update in GALNOTO</param>
    Task UpdateDeviceConfiguration(Guid deviceId, DeviceConfiguration deviceConfiguration);
    #endregion

    /// <summary>
    /// Instructs the GALNOTO-Core to remove the device from all stored configurations.
    /// </summary>
    /// <param name="deviceId">The device id to remove.</param>
    Task RemoveDeviceFromGALNOTO(Guid deviceId);

    /// <summary>
    /// Returns all the devices that are known to this plugin.
    /// </summary>
    /// <returns>A collection of all known devices.</returns>
    ICollection<SmartHomeDevice> GetPluginDevices();

    /// <summary>
    /// For an existing device, return its room placement. If no room is available, null is returned.
    /// </summary>
    /// <param name="deviceId">The device identifier</param>
    /// <returns>The building part identifier or null</returns>
    Task<string?> GetDeviceBuildingPartId(Guid deviceId);

    /// <summary>
    /// Moves the device from its current building room to another room.
    /// </summary>
    /// <param name="deviceId">The device identifier</param>
    /// <param name="sourceRoom">The building part identifier to move this device from.</param>
    /// <param name="destinationRoom">The building part identifier to move this device to.</param>
    Task<bool> MoveDeviceToBuildingPart(Guid deviceId, string sourceRoom, string destinationRoom);

    /// <summary>
    /// Creates a new device to GALNOTO.
    /// </summary>
    /// <param name="deviceConfiguration">Device configuration.</param>
    /// <returns>Created device.</returns>
    Task<SmartHomeDevice> CreateDeviceConfiguration(DeviceConfiguration deviceConfiguration);
}

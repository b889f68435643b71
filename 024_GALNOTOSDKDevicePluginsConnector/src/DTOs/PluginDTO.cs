/*
 * Gathers what is known about one plugin: its id, name and version, its connected and debug flags,
 * whether devices can be discovered or created by hand, its registered device types and its
 * connection parameters. Each constructor argument goes to the property of matching meaning.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class PluginDTO
{
    public PluginDTO(Guid id, string name, bool isConnected, bool isDebug, bool isDiscoverySupported, bool isManuallyCreationSupported, Version version, IEnumerable<DeviceRegistrationDTO> registeredDevices, ConnectionParametersDTO connection)
    {
        this.Id = id;
        this.Name = name;
        this.IsConnected = isConnected;
        this.IsDebug = isDebug;
        this.IsDiscoverySupported = isDiscoverySupported;
        this.IsManuallyCreationSupported = isManuallyCreationSupported;
        this.RegisteredDevices = registeredDevices;
        this.Connection = connection;
        this.Version = version;
    }

    public Guid Id { get; set; }

    public string Name { get; set; }

    public bool IsConnected { get; set; }

    public bool IsDiscoverySupported { get; set; }

    public bool IsManuallyCreationSupported { get; set; }

    public bool IsDebug { get; set; }

    /// <summary>
    /// The enumerable passed in is kept as is, so a deferred query is re-run each time it is
    /// enumerated.
    /// </summary>
    public IEnumerable<DeviceRegistrationDTO> RegisteredDevices { get; set; }

    public ConnectionParametersDTO Connection { get; set; }

    public Version Version { get; set; }
}

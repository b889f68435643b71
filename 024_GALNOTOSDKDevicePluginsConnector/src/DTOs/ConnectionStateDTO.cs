/*
 * Reports whether the plugin with the given id is connected, both values set by the constructor.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class ConnectionStateDTO
{
    public ConnectionStateDTO(Guid pluginId, bool isConnected)
    {
        this.PluginId = pluginId;
        this.IsConnected = isConnected;
    }

    public Guid PluginId { get; set; }

    public bool IsConnected { get; set; }
}

// Missing from the first commit: the panel's device kinds, their icons and the socket state, as the plugin uses them.
namespace BradeTra.YOUVI.Plugin.Models
{
    /// <summary>Devices a panel reports in its available-devices list.</summary>
    public enum EPanelDevice
    {
        Led,
        AirSensor,
        BrightnessSensor,
        DistanceSensor
    }

    /// <summary>Icon ids given to the discovered panel devices.</summary>
    public enum EPanelDeviceIcons
    {
        Led,
        AirSensor,
        Brightness,
        Distance
    }

    /// <summary>State of the SignalR connection to one panel.</summary>
    public enum EPanelWebSocketState
    {
        Disconnected,
        Connected
    }
}

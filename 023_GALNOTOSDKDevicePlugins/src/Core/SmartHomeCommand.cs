// SDK core, missing from the first commit: written from what 024 and 007 call.
namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>A command the core sends to one device.</summary>
public class SmartHomeCommand
{
    public Guid DeviceId { get; set; }

    public EAction Action { get; set; }

    public string Parameter { get; set; }

    public override string ToString()
    {
        return $"DeviceId: {DeviceId}, Action: {Action}, Parameter: {Parameter}";
    }
}

/// <summary>Resolution of history data.</summary>
public enum EScale
{
    Hour,
    Day
}

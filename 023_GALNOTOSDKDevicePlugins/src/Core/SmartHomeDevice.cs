// SDK core, missing from the first commit: written from what 024 and 007 call.
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;
using Newtonsoft.Json;

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Base of every device a plugin creates. The connector reads it (Read), sends it commands
/// (Execute) and forwards ValueChanged to the core.
/// </summary>
public abstract class SmartHomeDevice
{
    protected SmartHomeDevice(DeviceConfiguration configuration)
    {
        Configuration = configuration;
        Id = configuration?.Id ?? Guid.Empty;
    }

    public Guid Id { get; set; }

    /// <summary>The id under the name the core reads from a device value the connector sends (022's PluginsService).</summary>
    public Guid DeviceId => Id;

    /// <summary>Name, icon and type as the core reads a created device (022's PluginDeviceDTO).</summary>
    public string Name => Configuration?.Name;

    public int? IconId => Configuration?.IconId;

    public EDeviceType DeviceType => Configuration?.DeviceType ?? default;

    public DeviceConfiguration Configuration { get; }

    /// <summary>Raised with the name of what changed.</summary>
    public event EventHandler<string> ValueChanged;

    protected void FireValueChanged(string changed)
    {
        ValueChanged?.Invoke(this, changed);
    }

    public abstract Task Read();

    public abstract Task Execute(SmartHomeCommand command);

    public virtual Task<List<HistoryDataDTO>> GetHistoryData(EScale scale, long dateBegin, string dateEnd)
    {
        throw new NotSupportedException();
    }
}

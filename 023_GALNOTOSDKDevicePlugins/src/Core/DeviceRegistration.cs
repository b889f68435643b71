// SDK core, missing from the first commit: written from what 024 and 007 call.
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins;

/// <summary>
/// One device type a plugin offers: the device class, the configuration class the core fills
/// (CreateRequestType) and the entry point class whose [Creates] method builds the device.
/// </summary>
public class DeviceRegistration
{
    public DeviceRegistration(EDeviceType deviceType, Type type, Type createRequestType, Type entryPointType)
    {
        DeviceType = deviceType;
        Type = type;
        CreateRequestType = createRequestType;
        EntryPointType = entryPointType;
    }

    public EDeviceType DeviceType { get; }

    public Type Type { get; }

    public Type CreateRequestType { get; }

    public Type EntryPointType { get; }
}

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// The device's current hvac controller mode. Auto / Heat / Cool / Fan-Only / Dehumidification.
/// </summary>
public enum EHvacContrMode
{
    /// <summary>Device is auto.</summary>
    Auto,
    /// <summary>Device is set to heating.</summary>
    Heat,
    /// <summary>Device is set to cooling.</summary>
    Cool,
    /// <summary>Device is in fan only mode.</summary>
    FanOnly,
    /// <summary>Device is set to dehumidification.</summary>
    Dehumidification
}

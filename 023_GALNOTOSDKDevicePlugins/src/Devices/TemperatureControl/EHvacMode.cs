namespace GALNOTO.SDK.DevicePlugins.Devices.TemperatureControl;

/// <summary>
/// Describes HVAC mode.
/// Values:Auto, Comfort, Building protection,Economy,Standby
/// </summary>
public enum EHvacMode
{
    /// <summary>
    /// Auto is 0, so an unset mode reads as Auto.
    /// </summary>
    Auto,
    Comfort,
    BuildingProtection,
    Economy,
    Standby
}

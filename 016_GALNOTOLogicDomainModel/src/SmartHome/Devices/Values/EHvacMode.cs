namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

/// <summary>
/// supported types of hvac operation modes
/// </summary>
public enum EHvacMode
{
    /// <summary>
    /// Implicit numbering runs from Auto as 0 to Standby as 4; Auto here is distinct from
    /// EHvacContrMode.Auto.
    /// </summary>
    Auto = 0,
    Comfort,
    BuildingProtection,
    Economy,
    Standby,
}

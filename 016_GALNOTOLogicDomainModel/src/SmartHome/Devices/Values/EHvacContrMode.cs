/*
 * HVAC controller modes: Auto is 0, Heat through Dehumidification are 1 to 4.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public enum EHvacContrMode
{
    Auto = 0,
    Heat,
    Cool,
    FanOnly,
    Dehumidification
}

/*
 * Temperature control methods with explicit values 0 to 5. MULTIABSOLUTE is an alias of
 * MultiAbsoluteSetpoint, and PERCENTAGEOFFSET is an alias of PercentageSetpoint.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    public enum ETemperatureControlType
    {
        Unknown = 0x0,
        AbsoluteSetpoint = 0x1,
        AbsoluteOffset = 0x2,
        PercentageSetpoint = 0x3,
        BitOffset = 0x4,
        MultiAbsoluteSetpoint = 0x5,
        MULTIABSOLUTE = MultiAbsoluteSetpoint,
        PERCENTAGEOFFSET = PercentageSetpoint
    }
}

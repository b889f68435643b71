/*
 * Numeric sensor kinds. All values are distinct, so Temperature and NUMERICSENSORTYPE_TEMPERATURE
 * never compare equal; Group_7 is the zero default.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ENumericSensorType
    {
        Group_7,
        Group_8,
        Group_9,
        Group_12,
        Group_13,
        Group_14,
        CO2Saturation,
        Count,
        EnergyVoltage,
        Humidity,
        NUMERICSENSORTYPE_DELTA_TIME,
        NUMERICSENSORTYPE_NONE,
        NUMERICSENSORTYPE_TEMPERATURE,
        NUMERICSENSORTYPE_TEMPERATURE_DELTA,
        NUMERICSENSORTYPE_VALUE_4_COUNT,
        NUMERICSENSORTYPE_VALUE_4_UCOUNT,
        Temperature,
        WindSpeed
    }
}

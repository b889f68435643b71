/*
 * Heating or cooling function; the upper-case names are aliases with the same values.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EDeviceFunction
    {
        HeatingCooling,
        Heating,
        Cooling,
        COOLING = Cooling,
        HEATING = Heating,
        HEATING_COOLING = HeatingCooling
    }
}

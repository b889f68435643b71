namespace GALNOTO.MessageBus.Common.Models
{
    public enum EDeviceFunction
    {
        HeatingCooling,
        Heating,
        Cooling
    }
}

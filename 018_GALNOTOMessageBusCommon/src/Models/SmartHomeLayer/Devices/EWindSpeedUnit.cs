namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EWindSpeedUnit
    {
        MPerS,
        KmPerH,
        Knots,
        MeterPerSecond = MPerS
    }
}

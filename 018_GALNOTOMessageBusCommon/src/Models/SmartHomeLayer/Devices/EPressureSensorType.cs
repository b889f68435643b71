namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    /// <summary>
    /// Kind of pressure a pressure sensor reports: relative pressure (DPT 9.006, Pa) or absolute
    /// pressure (DPT 14.058, Pa). AbsolutePressure is the plugin side's name for PressureAbs.
    /// </summary>
    public enum EPressureSensorType
    {
        Pressure,
        PressureAbs,
        AbsolutePressure = PressureAbs
    }
}

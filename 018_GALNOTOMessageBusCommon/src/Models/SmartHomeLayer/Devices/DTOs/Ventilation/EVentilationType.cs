namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation
{
    /// <summary>How a ventilation unit is driven: fan speed in percent or preset levels.</summary>
    public enum EVentilationType
    {
        FanSpeedPercentageControl,
        PresetValue
    }
}

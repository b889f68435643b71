namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight
{
    /// <summary>How a colour light is addressed on the bus.</summary>
    public enum ERGBLightType
    {
        SingleChannelRGB,
        MultiChannel,
        MultiChannelFeedback,
        HSV,
        XyYRGB,
        SingleChannelRGBW
    }
}

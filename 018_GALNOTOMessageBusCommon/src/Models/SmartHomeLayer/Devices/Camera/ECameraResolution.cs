/*
 * Camera stream resolution choice; Low is the zero default.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera
{
    public enum ECameraResolution
    {
        Low,
        High
    }
}

/*
 * Window contact state: Closed as zero, then Tilted, then Open.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EWindowSensorStatus
    {
        Closed,
        Tilted,
        Open
    }
}

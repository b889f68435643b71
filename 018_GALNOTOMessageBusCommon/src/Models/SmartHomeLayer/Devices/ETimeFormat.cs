/*
 * Time display format: 12-hour hh, 24-hour HH, or hours, minutes and seconds.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ETimeFormat
    {
        hh,
        HH,
        HourMinSec
    }
}

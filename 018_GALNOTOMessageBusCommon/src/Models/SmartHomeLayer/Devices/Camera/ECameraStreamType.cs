/*
 * Camera stream format; JPG is an alias of JPEG.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera
{
    public enum ECameraStreamType
    {
        JPEG,
        MJPEG,
        RTSP,
        H264,
        JPG = JPEG
    }
}

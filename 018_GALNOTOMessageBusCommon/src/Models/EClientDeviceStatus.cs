/*
 * Client device availability; Offline is the zero default.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EClientDeviceStatus
    {
        Offline,
        Online
    }
}

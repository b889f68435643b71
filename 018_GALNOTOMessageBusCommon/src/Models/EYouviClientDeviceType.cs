/*
 * Client kind; Panel and MobileApp are aliases of PANEL and MOBILE.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum EYouviClientDeviceType
    {
        PANEL,
        MOBILE,
        Panel = PANEL,
        MobileApp = MOBILE
    }
}

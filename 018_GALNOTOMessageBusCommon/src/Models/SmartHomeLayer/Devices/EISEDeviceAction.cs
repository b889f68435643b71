/*
 * Actions for an ISE device: Portal, QuickConnect, Installer and Residental.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum EISEDeviceAction
    {
        Portal,
        QuickConnect,
        Installer,
        Residental
    }
}

/*
 * Reason a KNX connection closed; None, which is 0, means no error.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public enum EClosedError
    {
        None = 0,
        Unknown = 1,
        KNXAdapterDisconnected = 2,
        UsbDeviceTaken = 3,
        NoDevicesFound = 4,
        InvalidLicense = 5
    }
}

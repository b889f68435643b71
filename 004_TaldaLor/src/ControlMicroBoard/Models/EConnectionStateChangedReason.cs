/*
 * Reasons that go with a connection state change, numbered from Unknown (0) through Disposed (8).
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    internal enum EConnectionStateChangedReason
    {
        Unknown,
        Connected,
        Disconnected,
        DeviceNotFound,
        OpenFailed,
        ReadFailed,
        WriteFailed,
        Timeout,
        Disposed
    }
}

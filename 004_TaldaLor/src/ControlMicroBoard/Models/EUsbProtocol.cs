/*
 * Byte-backed USB protocol choice: Legacy is 0 and Current is 1.
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    internal enum EUsbProtocol : byte
    {
        Legacy,
        Current
    }
}

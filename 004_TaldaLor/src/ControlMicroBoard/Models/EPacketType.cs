/*
 * Packet types: Data is 0, Acknowledge is 254 and Error is 255.
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    internal enum EPacketType
    {
        Data,
        Error = 255,
        Acknowledge = 254
    }
}

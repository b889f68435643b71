/*
 * Two connection states: Disconnected is 0 and Connected is 1.
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    internal enum EConnectionState
    {
        Disconnected,
        Connected
    }
}

using TaldaLor.ControlMicroBoard.Models.Commands;

namespace TaldaLor.ControlMicroBoard.Helper
{
    /// <summary>Status byte (index 1) of a report received from the board.</summary>
    internal enum EHIDCommand : byte
    {
        EndSendCommandMessage = EControlStatus.ReportOkay
    }
}

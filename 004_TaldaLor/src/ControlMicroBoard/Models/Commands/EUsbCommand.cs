namespace TaldaLor.ControlMicroBoard.Models.Commands
{
    /// <summary>First byte of every report sent to the board.</summary>
    internal enum EUsbCommand : byte
    {
        cmWriteTL = 0x01
    }

    /// <summary>
    /// Second byte of a report: 0 in the header of a message that goes on in further frames, the
    /// frame number (2, 3 ...) in a middle frame, ReportOkay in the frame that ends a message.
    /// </summary>
    internal enum EControlStatus : byte
    {
        LongMessageFollowing = 0x00,
        ReportOkay = 0x01
    }
}

namespace TaldaLor.PanelControl.Models.USBHWInfo
{
    /// <summary>
    /// Microcontroller model of the board; LPC1346 is zero.
    /// </summary>
    public enum ELPCModel
    {
        LPC1346,
        LPC51U68
    }
}

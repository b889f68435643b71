/*
 * Controller models, numbered 0 to 3 in the order they are declared.
 */
namespace TaldaLor.PanelControl.Models.USBHWInfo
{
    public enum ELPCModel
    {
        LPC1346,
        LPC51U68,
        LPC1832F,
        LPC1832_DevKit
    }
}

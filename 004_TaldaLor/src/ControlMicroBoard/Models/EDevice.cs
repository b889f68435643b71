/*
 * Device kinds, numbered 0 to 8 in the order they are declared.
 */
namespace TaldaLor.ControlMicroBoard.Models
{
    public enum EDevice
    {
        Led,
        Brightness,
        Distance,
        Air,
        SideButtons,
        PatButton,
        Camera,
        BTN_HMDFLT_S1,
        BTN_ANLGDFLT_S22
    }
}

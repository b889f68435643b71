/*
 * LED types: None is 0, Glob is 1 and Ambilight is 2.
 */
namespace TaldaLor.PanelControl.Models.USBHWInfo
{
    public enum ELedType
    {
        None,
        Glob,
        Ambilight
    }
}

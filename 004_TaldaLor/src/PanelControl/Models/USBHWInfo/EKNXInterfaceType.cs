/*
 * KNX interface types: None is 0, Elmos is 1, OnSemi is 2 and Unknown is 255.
 */
namespace TaldaLor.PanelControl.Models.USBHWInfo
{
    public enum EKNXInterfaceType
    {
        None,
        Elmos,
        OnSemi,
        Unknown = 255
    }
}

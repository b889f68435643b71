/*
 * Reports LED state and picks the LED hardware kind from global HardwareChecker flags.
 */
using TaldaLor.ControlMicroBoard.Models;

namespace GALNOTO.PanelService.Models.PanelInfo;

public class LedInfo
{
    public bool     IsOn        { get; set; }
    public int      Brightness  { get; set; }
    public Color    Color       { get; set; }
    public ELedType LedType     { get; set; }

    public LedInfo(bool isOn, int brightness, Color color)
    {
        IsOn = isOn;
        Brightness = brightness;
        Color = color;

        // IsControlMicro takes precedence and gives Micro. Otherwise Control12 or Control16 give
        // Control, and anything else gives Unknown. The value is fixed when the object is built.
        LedType = Helpers.HardwareChecker.IsControlMicro
                      ? ELedType.Micro
                      : Helpers.HardwareChecker.IsControl12 || Helpers.HardwareChecker.IsControl16
                          ? ELedType.Control
                          : ELedType.Unknown;
    }
}

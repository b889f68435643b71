/*
 * Pairs an on/off state with a brightness value, both set through the constructor.
 */
namespace GALNOTO.PanelService.Models.PanelInfo;

public class BrightnessInfo
{
    public bool IsOn { get; set; }
    public double Brightness { get; set; }

    public BrightnessInfo(bool isOn, double brightness)
    {
        IsOn = isOn;
        Brightness = brightness;
    }
}

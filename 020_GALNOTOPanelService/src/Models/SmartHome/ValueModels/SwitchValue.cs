/*
 * Holds a switch state, and IsOn may be null when the state is absent.
 */
namespace GALNOTO.PanelService.Models.SmartHome.ValueModels;

public class SwitchValue
{
    public bool? IsOn { get; set; }
}

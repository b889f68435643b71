/*
 * Brightness sensor settings add nothing beyond the inherited IsOn switch.
 */
namespace GALNOTO.PanelService.Models.PanelDevicesSettings;

public class BrightnessSensorSettings : BaseSettings
{
}

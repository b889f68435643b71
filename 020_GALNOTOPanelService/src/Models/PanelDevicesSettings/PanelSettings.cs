/*
 * Bundles LED, distance and brightness sensor settings; each part may be null.
 */
namespace GALNOTO.PanelService.Models.PanelDevicesSettings;

public class PanelSettings
{
    public LedSettings? LedSettings { get; set; }
    public DistanceSensorSettings? DistanceSensorSettings { get; set; }
    public BrightnessSensorSettings? BrightnessSensorSettings { get; set; }
}

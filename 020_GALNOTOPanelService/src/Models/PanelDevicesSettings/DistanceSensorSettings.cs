/*
 * Distance sensor settings: inherited IsOn plus offset and screen-off timeout.
 */
namespace GALNOTO.PanelService.Models.PanelDevicesSettings;

public class DistanceSensorSettings : BaseSettings
{
    public int DistanceOffSet { get; set; }
    public int OffScreenTimeout { get; set; }
}

/*
 * Shared on/off switch inherited by the panel device settings classes.
 */
namespace GALNOTO.PanelService.Models.PanelDevicesSettings;

public abstract class BaseSettings
{
    public bool IsOn { get; set; }
}

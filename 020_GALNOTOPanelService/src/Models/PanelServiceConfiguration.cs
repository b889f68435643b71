/*
 * Holds the panel service's HTTP port, identifier, device name and kiosk-mode flags.
 */
namespace GALNOTO.PanelService.Models;

public class PanelServiceConfiguration
{
    public int HttpServicePort { get; set; }

    public string PanelServiceId { get; set; }

    public string DeviceName { get; set; }

    public bool KioskModeActive { get; set; }

    /// <summary>
    /// Only code in the same assembly can set this flag.
    /// </summary>
    public bool KioskModeSupported { get; internal set; }

    public override string ToString()
    {
        // Both kiosk flags are left out of this text.
        return $"HTTPServicePort: {HttpServicePort}, PanelServiceId: {PanelServiceId}, DeviceName: {DeviceName}";
    }
}

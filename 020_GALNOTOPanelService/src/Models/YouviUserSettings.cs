/*
 * Holds user settings made of a single release key Guid.
 */
namespace GALNOTO.PanelService.Models;

public class YouviUserSettings
{
    public Guid ReleaseKey { get; set; }
}

/*
 * Wraps a panel version string as a single-field model.
 */
namespace GALNOTO.REST.Service.Models;

public class PanelVersionModel
{
    public string PanelVersion { get; set; }
}

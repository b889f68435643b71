/*
 * Describes a project by numeric id, name and version string.
 */
namespace GALNOTO.PanelService.Models;

public class ProjectDTO
{
    public string VersionNumber { get; set; }

    public int Id { get; set; }

    public string Name { get; set; }
}

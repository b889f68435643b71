/*
 * Module catalog entry that combines catalog data with installation state and latest-version
 * details. The catalog data covers the name, localized descriptions, author, icon, module type,
 * executable, versions and widget devices.
 */
using System.Collections.Generic;

namespace GALNOTO.REST.Service.Models.YouiviModules;

public class YouviModuleDTO
{
    public int Id { get; set; }
    public IList<Description> Descriptions { get; set; }
    public string Name { get; set; }
    public string Author { get; set; } 
    public string IconPath { get; set; }
    public EModuleType ModuleType { get; set; }
    public string ApplicationExecutableFile { get; set; }
    
    public IList<YouviModuleVersionDTO> YouviModuleVersions { get; set; }
    public IList<YouviModuleWidgetDevice> YouviModuleWidgetDevices { get; set; }
    public string Description { get; set; }
    
    public string DisplayName { get; set; }
    public bool IsInstalled { get; set; }
    public LatestVersionDTO LatestVersion { get; set; }

    /// <summary>
    /// The three collections start empty rather than null, so callers can add to them or enumerate
    /// them without a null check. LatestVersion still starts as null.
    /// </summary>
    public YouviModuleDTO()
    {
        YouviModuleVersions = new List<YouviModuleVersionDTO>();
        YouviModuleWidgetDevices = new List<YouviModuleWidgetDevice>();
        Descriptions = new List<Description>();
    }
}

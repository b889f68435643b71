/*
 * Describes one published version of a module: its version text, release status, minimum Windows
 * version and compatible versions. Two flags mark whether Linux and Linux ARM64 installers exist.
 */
using System;
using System.Collections.Generic;

namespace GALNOTO.REST.Service.Models.YouiviModules;

public class YouviModuleVersionDTO
{
    public int Id { get; set; }
    public int YouviModuleId { get; set; }
    public string Version { get; set; }
    public string Description { get; set; }
    public DateTime DatePublished { get; set; }
    public string MinimumWindowsVersion { get; set; }
    public string ProductReleaseStatus { get; set; }
    public List<string> CompatibleYouviVersions { get; set; }
    public bool HasLinuxInstaller { get; set; }
    public bool HasLinuxArm64Installer { get; set; }
}

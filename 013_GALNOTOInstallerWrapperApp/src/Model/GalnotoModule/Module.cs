/*
 * Plain settable data describing a module: its identity, author, icon path, executable and type.
 * It also holds Description entries that each pair a language code with a display name, and its
 * published versions. Each GalnotoModuleVersionDTO points back to its module through
 * GalnotoModuleId and lists the GALNOTO versions it is compatible with.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GALNOTO.InstallerWrapper.App.Model.GalnotoModule
{
    public class Description
    {
        public string LanguageCode { get; set; }
        public string DisplayName { get; set; }
    }

    public class Module
    {
        public int Id { get; set; }
        public List<Description> Descriptions { get; set; }
        public string Name { get; set; }
        public string Author { get; set; }
        public string IconPath { get; set; }
        public int ModuleType { get; set; }
        public string ApplicationExecutableFile { get; set; }
        public List<GalnotoModuleVersionDTO> GalnotoModuleVersions { get; set; }
    }

    public class GalnotoModuleVersionDTO
    {
        public int Id { get; set; }
        public int GalnotoModuleId { get; set; }
        public string Version { get; set; }
        public string Description { get; set; }
        public System.DateTime DatePublished { get; set; }
        public string ProductReleaseStatus { get; set; }
        public List<string> CompatibleGalnotoVersions { get; set; }
    }
}

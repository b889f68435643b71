// An external module (process, app or widget) of the YOUVI system, as 010 stores it in emodule$configuration with
// its database, process and UI configuration.
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public class ExternalModuleConfigurationDTO
    {
        public int Id { get; set; }
        [Required]
        public string ApplicationId { get; set; }
        public string Version { get; set; }
        public EExternalModuleType ExternalModuleType { get; set; }
        public bool? IsInstalled { get; set; }
        /// <summary>
        /// Whether the module needs its own database (and user) on the YOUVI MariaDB.
        /// </summary>
        public bool IsCreatingDbNeeded { get; set; }
        public ExternalModuleDatabaseConnectionDTO DatabaseConnection { get; set; }
        public ExternalModuleProcessConfigurationDTO ExternalModuleProcessConfiguration { get; set; }
        public ExternalModuleUIConfigurationDTO ExternalModuleUIConfiguration { get; set; }
    }
}

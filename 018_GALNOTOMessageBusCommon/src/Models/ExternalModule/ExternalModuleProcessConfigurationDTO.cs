/*
 * Carries the process name, process type and DLL name of an external module. The Required
 * attribute makes validation reject a null or empty ProcessName.
 */
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public class ExternalModuleProcessConfigurationDTO
    {
        [Required]
        public string ProcessName { get; set; }
        public EExternalModuleProcessType ExternalModuleProcessType { get; set; }
        public string ApplicationDllName { get; set; }
    }
}

/*
 * Carries an external module's UI type and its start arguments. Validation rejects null or empty
 * StartArguments.
 */
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public class ExternalModuleUIConfigurationDTO
    {
        [Required]
        public string StartArguments { get; set; }
        public EExternalModuleUIType ExternalModuleUIType { get; set; }
    }
}

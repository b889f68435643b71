/*
 * Process settings for one external module: a required process name, a process type, and a dll
 * name that has no length attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("emodule$process_configuration")]
public class ExternalModuleProcessConfiguration
{
    /// <summary>
    /// The module id doubles as the primary key, giving one process row per module id.
    /// </summary>
    [Key]
    public int ExternalModuleId { get; set; }
    public ExternalModuleConfiguration ExternalModule { get; set; }

    [Required, StringLength(50)]
    public string ProcessName { get; set; }
    public ExternalModuleProcessType ExternalModuleProcessType { get; set; }
    public int ExternalModuleProcessTypeId { get; set; }
    public string ApplicationDllName { get; set; }
}

/*
 * UI settings for one external module: required start arguments of up to 1000 characters and a UI
 * type.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("emodule$ui_configuration")]
public class ExternalModuleUIConfiguration
{
    /// <summary>
    /// The primary key is the module id, so each module id has at most one UI row.
    /// </summary>
    [Key]
    public int ExternalModuleId { get; set; }
    public ExternalModuleConfiguration ExternalModule { get; set; }

    [Required, StringLength(1000)]
    public string StartArguments { get; set; }
    public ExternalModuleUIType ExternalModuleUIType { get; set; }
    public int ExternalModuleUITypeId { get; set; }
}

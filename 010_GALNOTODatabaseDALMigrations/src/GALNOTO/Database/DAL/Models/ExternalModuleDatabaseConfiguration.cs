/*
 * Database settings for one external module: schema, user name and password, each up to 30
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("emodule$database_configuration")]
public class ExternalModuleDatabaseConfiguration
{
    /// <summary>
    /// The key is the module id itself, so there is at most one such row per module id.
    /// </summary>
    [Key]
    public int ExternalModuleId { get; set; }
    public ExternalModuleConfiguration ExternalModule { get; set; }

    [StringLength(30)]
    public string Schema { get; set; }

    [StringLength(30)]
    public string UserName { get; set; }

    [StringLength(30)]
    public string Password { get; set; }
}

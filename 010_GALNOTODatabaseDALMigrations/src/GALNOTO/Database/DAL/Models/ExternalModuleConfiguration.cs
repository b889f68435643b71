/*
 * The top row for an external module: a required application id, an optional version, and a type.
 * It reaches up to three configuration rows (database, process and UI) through navigation
 * properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("emodule$configuration")]
public class ExternalModuleConfiguration
{
    public int Id { get; set; }

    [StringLength(50), Required]
    public string ApplicationId { get; set; }

    [StringLength(50)]
    public string Version { get; set; }
    public ExternalModuleType ExternalModuleType { get; set; }
    public int ExternalModuleTypeId { get; set; }
    public ExternalModuleDatabaseConfiguration ExternalModuleDatabaseConfiguration { get; set; }
    public ExternalModuleProcessConfiguration ExternalModuleProcessConfiguration { get; set; }
    public ExternalModuleUIConfiguration ExternalModuleUIConfiguration { get; set; }

    /// <summary>
    /// Nullable, so the column accepts null as well as true and false.
    /// </summary>
    [Column(TypeName = "bit")]
    public bool? IsInstalled { get; set; }
}

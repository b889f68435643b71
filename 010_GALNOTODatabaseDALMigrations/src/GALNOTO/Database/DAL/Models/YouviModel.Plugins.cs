// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("youvi$plugin_information")]
public partial class PluginInformationEntity
{
    public int Id { get; set; }
    [StringLength(36)] public string Guid { get; set; }
    [StringLength(200)] public string Name { get; set; }
    [StringLength(1000)] public string Location { get; set; }
    [StringLength(50)] public string Version { get; set; }
    public string ConnectionData { get; set; }
}

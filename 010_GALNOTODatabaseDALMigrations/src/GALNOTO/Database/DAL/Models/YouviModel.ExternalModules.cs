// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("emodule$type")]
public partial class ExternalModuleType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    public string Name { get; set; }
    public ICollection<ExternalModuleConfiguration> ExternalModulesConfiguration { get; set; } = new List<ExternalModuleConfiguration>();
}

[Table("emodule$process_type")]
public partial class ExternalModuleProcessType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    public string Name { get; set; }
    public ICollection<ExternalModuleProcessConfiguration> ExternalModulesProcessConfiguration { get; set; } = new List<ExternalModuleProcessConfiguration>();
}

[Table("emodule$ui_type")]
public partial class ExternalModuleUIType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    public string Name { get; set; }
    public ICollection<ExternalModuleUIConfiguration> ExternalModulesUIConfiguration { get; set; } = new List<ExternalModuleUIConfiguration>();
}

[Table("bus_monitor$filter_column")]
public partial class BusMonitorFilterColumn
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    public string Name { get; set; }
    public ICollection<BusMonitorFilterCondition> BusMonitorFilterConditions { get; set; } = new List<BusMonitorFilterCondition>();
}

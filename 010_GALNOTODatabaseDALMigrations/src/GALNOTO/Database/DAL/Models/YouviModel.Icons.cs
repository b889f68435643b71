// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("shl$icon_category")]
public partial class ShlIconCategory
{
    public int Id { get; set; }
    [StringLength(200)] public string ResourceName { get; set; }
    public bool IsDefault { get; set; }
    public ICollection<ShlIcon> ShlIcons { get; set; } = new List<ShlIcon>();
}

[Table("shl$icon")]
public partial class ShlIcon
{
    public int Id { get; set; }
    [StringLength(200)] public string ResourceName { get; set; }
    public bool IsDefaultIcon { get; set; }
    [StringLength(500)] public string LightPath { get; set; }
    [StringLength(500)] public string DarkPath { get; set; }
    [StringLength(500)] public string RedPath { get; set; }
    public int ShlIconCategoryId { get; set; }
    public ShlIconCategory ShlIconCategory { get; set; }
    public ICollection<ShlDevice> ShlDevices { get; set; } = new List<ShlDevice>();
}

[Table("shl$icon_type")]
public partial class ShlIconType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
}

[Table("shl$icons_configuration")]
public partial class ShlIconsConfiguration
{
    public int Id { get; set; }
    public DateTime TimeStamp { get; set; }
}

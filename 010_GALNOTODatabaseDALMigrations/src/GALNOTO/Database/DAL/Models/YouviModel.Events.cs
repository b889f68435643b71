// Entity classes of the YOUVI database that no file of the first commit declares. Tables follow the
// "prefix$snake_name" names the code's SQL uses; columns are the property names the code reads and writes.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.Database.DAL.Models;

[Table("youvi$event_type")]
public partial class YouviEventType
{
    /// <summary>
    /// The Id is supplied on insert, not generated, so event type ids stay the values their seed
    /// gives them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    /// <summary>
    /// The member name YouviEventHistorys is the name the code uses.
    /// </summary>
    public ICollection<YouviEventHistory> YouviEventHistorys { get; set; } = new List<YouviEventHistory>();
}

[Table("youvi$event_item_type")]
public partial class YouviEventItemType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<YouviEventHistoryItem> YouviEventHistoryItems { get; set; } = new List<YouviEventHistoryItem>();
}

[Table("youvi$event_history")]
public partial class YouviEventHistory
{
    public int Id { get; set; }
    /// <summary>
    /// The 36-character length fits a GUID in hyphenated text form.
    /// </summary>
    [StringLength(36)] public string UniqueEventId { get; set; }
    public int YouviEventTypeId { get; set; }
    public YouviEventType YouviEventType { get; set; }
    /// <summary>
    /// Nullable, so an event can be recorded with no device attached.
    /// </summary>
    public int? ShlDeviceId { get; set; }
    public ShlDevice ShlDevice { get; set; }
    public DateTime EventDateAndTime { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// This optional one-to-one dependent holds YouviEventHistoryId, so an event has at most one
    /// door intercom record.
    /// </summary>
    public YouviDoorintercomEvent DoorintercomEvent { get; set; }
    public ICollection<YouviEventHistoryItem> YouviEventHistoryItems { get; set; } = new List<YouviEventHistoryItem>();
}

[Table("youvi$event_history_item")]
public partial class YouviEventHistoryItem
{
    public int Id { get; set; }
    /// <summary>
    /// A history item cannot exist without its event (non-nullable key) or its item type.
    /// </summary>
    public int YouviEventHistoryId { get; set; }
    public YouviEventHistory YouviEventHistory { get; set; }
    public int YouviEventItemTypeId { get; set; }
    public YouviEventItemType YouviEventItemType { get; set; }
    /// <summary>
    /// Location and ThumbnailLocation are each limited to 1000 characters.
    /// </summary>
    [StringLength(1000)] public string Location { get; set; }
    [StringLength(1000)] public string ThumbnailLocation { get; set; }
    /// <summary>
    /// ItemSize is a long, so sizes beyond the int range are stored without overflow.
    /// </summary>
    public long ItemSize { get; set; }
}

[Table("youvi$doorintercom_event_type")]
public partial class YouviDoorintercomEventType
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)] public int Id { get; set; }
    [StringLength(500)] public string Name { get; set; }
    public ICollection<YouviDoorintercomEvent> YouviDoorintercomEvents { get; set; } = new List<YouviDoorintercomEvent>();
}

[Table("youvi$doorintercom_event")]
public partial class YouviDoorintercomEvent
{
    public int Id { get; set; }
    /// <summary>
    /// The non-nullable key ties each door intercom record to exactly one event history row.
    /// </summary>
    public int YouviEventHistoryId { get; set; }
    public YouviEventHistory YouviEventHistory { get; set; }
    [StringLength(100)] public string PanelId { get; set; }
    /// <summary>
    /// Every door intercom record must reference a row of youvi$doorintercom_event_type.
    /// </summary>
    public int YouviDoorintercomEventTypeId { get; set; }
    public YouviDoorintercomEventType YouviDoorintercomEventType { get; set; }
}

using System.Collections.Generic;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Contains the different widget groups for command and status objects.
/// </summary>
public partial class ShlWidgetGroup
{
    /// <summary>
    /// SHL widget group ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// SHL widget ID
    /// </summary>
    public uint ShlWidgetId { get; set; }

    /// <summary>
    /// Legacy SHL ID (MM-SHL compatible)
    /// </summary>
    public string? LegacyId { get; set; }

    /// <summary>
    /// Projects ID
    /// </summary>
    public uint? ProjectsId { get; set; }

    /// <summary>
    /// SHL display widget ID
    /// </summary>
    public uint? ShlWidgetViewId { get; set; }

    /// <summary>
    /// SHL device ID
    /// </summary>
    public string? DeviceId { get; set; }

    /// <summary>
    /// Building storey / floor ID
    /// </summary>
    public sbyte? FloorId { get; set; }

    /// <summary>
    /// Floor legacy ID
    /// </summary>
    public string? FloorLegacyId { get; set; }

    /// <summary>
    /// Room ID
    /// </summary>
    public uint? RoomId { get; set; }

    /// <summary>
    /// Room legacy ID
    /// </summary>
    public string? RoomLegacyId { get; set; }

    /// <summary>
    /// Roomblock ID
    /// </summary>
    public uint? RoomblockId { get; set; }

    /// <summary>
    /// Roomblock Legacy ID
    /// </summary>
    public string? RoomblockLegacyId { get; set; }

    /// <summary>
    /// Representation mode ID
    /// </summary>
    public uint? RepresentationModeId { get; set; }

    /// <summary>
    /// Representation mode Legacy ID
    /// </summary>
    public string? RepresentationModeLegacyId { get; set; }

    /// <summary>
    /// Name of the widget group
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Description of the widget group
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Alerts, web widget setups and data settings depend on this group. They are deleted with it
    /// by cascade.
    /// </summary>
    public virtual ICollection<ShlAlert> ShlAlerts { get; set; } = new List<ShlAlert>();

    public virtual ICollection<ShlWebWidgetSetup> ShlWebWidgetSetups { get; set; } = new List<ShlWebWidgetSetup>();

    public virtual ICollection<ShlWidgetDataSetting> ShlWidgetDataSettings { get; set; } = new List<ShlWidgetDataSetting>();

    /// <summary>
    /// Three collections point at the same KNX address table through different keys: the owning
    /// group, the status group and the value group. Each relation cascades on delete, so removing a
    /// group also removes addresses that use it only as their status or value group.
    /// </summary>
    public virtual ICollection<ShlWidgetKnxAddress> ShlWidgetKnxAddressShlWidgetGroups { get; set; } = new List<ShlWidgetKnxAddress>();

    public virtual ICollection<ShlWidgetKnxAddress> ShlWidgetKnxAddressStatusGroups { get; set; } = new List<ShlWidgetKnxAddress>();

    public virtual ICollection<ShlWidgetKnxAddress> ShlWidgetKnxAddressValueGroups { get; set; } = new List<ShlWidgetKnxAddress>();

    /// <summary>
    /// This parent is required, and the group is deleted when its widget is deleted.
    /// </summary>
    public virtual ShlWidget ShlWidget { get; set; } = null!;
}

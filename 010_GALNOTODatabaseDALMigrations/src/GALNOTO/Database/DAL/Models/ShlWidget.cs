using System;
using System.Collections.Generic;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Represents the SHL widget and displays Data Point Object's.
/// </summary>
public partial class ShlWidget
{
    /// <summary>
    /// SHL widget ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// Legacy SHL ID (MM-SHL compatible)
    /// </summary>
    public string? LegacyId { get; set; }

    /// <summary>
    /// Projects ID
    /// </summary>
    public uint? ProjectsId { get; set; }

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
    /// Name of the widget
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Description of the widget
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Each group requires its widget and is removed by cascade when the widget is deleted. That
    /// delete also cascades on to the group's alerts, web setups, data settings and KNX addresses.
    /// </summary>
    public virtual ICollection<ShlWidgetGroup> ShlWidgetGroups { get; set; } = new List<ShlWidgetGroup>();
}

using System;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Alerts for ON and OFF messages.
/// </summary>
public partial class ShlAlert
{
    /// <summary>
    /// SHL alert ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// SHL widget group ID
    /// </summary>
    public uint ShlWidgetGroupId { get; set; }

    /// <summary>
    /// This is a plain value with no mapped relation, unlike ShlWidgetGroupId.
    /// </summary>
    public uint? IndexGroupId { get; set; }

    /// <summary>
    /// Activation of alerts for ON message
    /// </summary>
    public byte[] IsOnMessage { get; set; } = null!;

    /// <summary>
    /// Activation of alerts for OFF message
    /// </summary>
    public byte[] IsOffMessage { get; set; } = null!;

    /// <summary>
    /// This value is required but not mapped to any relation, and it is separate from
    /// ShlWidgetGroupId.
    /// </summary>
    public uint GroupId { get; set; }

    public DateTime TimeStamp { get; set; }

    public virtual ShlWidgetGroup ShlWidgetGroup { get; set; } = null!;
}

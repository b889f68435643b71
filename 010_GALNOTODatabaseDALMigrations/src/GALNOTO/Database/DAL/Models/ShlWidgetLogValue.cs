using System;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Contains the log values for the SHL widget
/// </summary>
public partial class ShlWidgetLogValue
{
    public uint Id { get; set; }

    public uint? ShlLogValueDefinitionId { get; set; }

    /// <summary>
    /// A row holds up to three name/value pairs. The values are unsigned, so negative numbers
    /// cannot be stored.
    /// </summary>
    public string? Attribute1Name { get; set; }

    public uint? Attribute1Val { get; set; }

    public string? Attribute2Name { get; set; }

    public uint? Attribute2Val { get; set; }

    public string? Attribute3Name { get; set; }

    public uint? Attribute3Val { get; set; }

    /// <summary>
    /// This is a bit(1) flag, and null is allowed.
    /// </summary>
    public byte[]? IsEmpty { get; set; }

    /// <summary>
    /// Timestamp
    /// </summary>
    public DateTime TimeStamp { get; set; }
}

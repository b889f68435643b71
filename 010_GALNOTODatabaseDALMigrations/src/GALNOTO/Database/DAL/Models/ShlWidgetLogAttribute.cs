using System;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Contains the definitions of attribute keys for SHL Logging
/// </summary>
public partial class ShlWidgetLogAttribute
{
    /// <summary>
    /// SHL widget log attribute ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// Max. number of returned log entries per SDK request
    /// </summary>
    public int MaxAmount { get; set; }

    /// <summary>
    /// Offset for logging view
    /// </summary>
    public int Offset { get; set; }

    /// <summary>
    /// This is stored as longtext, so its length is not limited by the column. The layout of the
    /// list is left to the code that reads it.
    /// </summary>
    public string? IgnoreAttributes { get; set; }

    /// <summary>
    /// The database default current_timestamp() fills this on insert.
    /// </summary>
    public DateTime TimeStamp { get; set; }
}

/*
 * Row of table shl_single_relay: nullable KNX address and value references, four required bit(1)
 * flags held as byte arrays, and a timestamp the database fills.
 */
using System;

namespace GALNOTO.Database.DAL.Models;

public partial class ShlSingleRelay
{
    public uint Id { get; set; }

    public uint? IoKnxAddressId { get; set; }

    public uint? IoValueGroupId { get; set; }

    public string? IoLabel { get; set; }

    public string? IoDescription { get; set; }

    public bool? IoKnxValue { get; set; }

    /// <summary>
    /// The column is required, so this must be assigned before saving; null! only silences the
    /// compiler.
    /// </summary>
    public byte[] IoIsSend { get; set; } = null!;

    public byte[] IoIsDisplay { get; set; } = null!;

    public byte[] IoIsFeedback { get; set; } = null!;

    public byte[] IoIsControl { get; set; } = null!;

    public string? IoKnxAddressValue { get; set; }

    public DateTime TimeStamp { get; set; }
}

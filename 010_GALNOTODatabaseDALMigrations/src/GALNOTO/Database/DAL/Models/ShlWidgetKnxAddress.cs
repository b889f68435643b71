namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Sets up the SHL widget KNX addresses
/// </summary>
public partial class ShlWidgetKnxAddress
{
    /// <summary>
    /// ID for the KNX address
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// KNX address ID
    /// </summary>
    public uint ShlWidgetGroupId { get; set; }

    /// <summary>
    /// KNX value ID
    /// </summary>
    public uint? ValueGroupId { get; set; }

    /// <summary>
    /// KNX status ID (different sending behaviour than value)
    /// </summary>
    public uint? StatusGroupId { get; set; }

    /// <summary>
    /// KNX additional ID
    /// </summary>
    public uint? AdditionalGroupId { get; set; }

    /// <summary>
    /// The owning group is required. StatusGroup and ValueGroup stay null while their IDs are null.
    /// All three relations cascade when the referenced group is deleted.
    /// </summary>
    public virtual ShlWidgetGroup ShlWidgetGroup { get; set; } = null!;

    public virtual ShlWidgetGroup? StatusGroup { get; set; }

    public virtual ShlWidgetGroup? ValueGroup { get; set; }
}

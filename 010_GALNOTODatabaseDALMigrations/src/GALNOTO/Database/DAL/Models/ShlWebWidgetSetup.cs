using System.Collections.Generic;

namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Contains HTTP Server web widget settings (URL, Password, Https settings, Active)
/// </summary>
public partial class ShlWebWidgetSetup
{
    /// <summary>
    /// SHL Web Widget ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// WSP active flag for service provider
    /// </summary>
    public sbyte WspActive { get; set; }

    /// <summary>
    /// The URL for the HTTP Server
    /// </summary>
    public string Url { get; set; } = null!;

    /// <summary>
    /// Password for the HTTP Server
    /// </summary>
    public string Password { get; set; } = null!;

    /// <summary>
    /// Only sending via https if flag is set
    /// </summary>
    public sbyte HttpsOnly { get; set; }

    /// <summary>
    /// List of whitelisted IP Address. Use &apos;*&apos; for allowing all IP Addresses.
    /// </summary>
    public string AllowedAddresses { get; set; } = null!;

    /// <summary>
    /// For future use
    /// </summary>
    public string Reserved1 { get; set; } = null!;

    /// <summary>
    /// For future use
    /// </summary>
    public string Reserved2 { get; set; } = null!;

    /// <summary>
    /// SHL web widget group ID
    /// </summary>
    public uint ShlWidgetGroupId { get; set; }

    /// <summary>
    /// Navigation property: FK to SHL widget group
    /// </summary>
    public virtual ShlWidgetGroup ShlWidgetGroup { get; set; } = null!;
}

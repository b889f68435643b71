namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Table containing all SHL display widget elements.
/// </summary>
public partial class ShlWidgetView
{
    /// <summary>
    /// SHL widget element ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// Name of the view
    /// </summary>
    public string ViewName { get; set; } = null!;

    /// <summary>
    /// Main text / label of the view
    /// </summary>
    public string Text { get; set; } = null!;

    /// <summary>
    /// First icon (for 2-state objects, e.g. lights, motors)
    /// </summary>
    public string? IconName { get; set; }

    /// <summary>
    /// Second icon (for 2-state objects, e.g. lights, motors)
    /// </summary>
    public string? IconName2 { get; set; }
}

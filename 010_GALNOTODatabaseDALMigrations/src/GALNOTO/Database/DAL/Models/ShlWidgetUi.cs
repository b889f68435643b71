namespace GALNOTO.Database.DAL.Models;

/// <summary>
/// Complex user interface components.
/// </summary>
public partial class ShlWidgetUi
{
    /// <summary>
    /// SHL widget element ID
    /// </summary>
    public uint Id { get; set; }

    /// <summary>
    /// The texts come in slots: each TextN has a Field1 and a Field2. Every column holds at most
    /// 150 characters.
    /// </summary>
    public string? Text1Field1 { get; set; }

    public string? Text1Field2 { get; set; }

    public string? Text2Field1 { get; set; }

    public string? Text2Field2 { get; set; }

    public string? Text3Field1 { get; set; }

    public string? Text3Field2 { get; set; }
}

namespace GALNOTO.PanelService.Models.Logic;

/// <summary>
/// Enthält die Id und Name einer Action, die auf dem Server ausgelöst werden kann.
/// </summary>
public class ActionDTO
{
    public int     Id   { get; set; }
    public string? Name { get; set; }

    /// <summary>
    /// Compact log form, e.g. "Id: 5, Name: Scene".
    /// </summary>
    public override string ToString() => $"Id: {Id}, Name: {Name}";
}

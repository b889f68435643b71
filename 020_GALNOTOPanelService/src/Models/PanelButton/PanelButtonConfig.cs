namespace GALNOTO.PanelService.Models.PanelButton;

/// <summary>
/// Konfigurationsdaten für einen einzelnen Panel-Button.
/// </summary>
public class PanelButtonConfig
{
    /// <summary>
    /// Typ des Buttons (Tastsensor oder Control16-Button).
    /// </summary>
    public EPanelButtonType ButtonType { get; set; }

    /// <summary>
    /// Hardware-Index innerhalb des Typs. 1-basiert – wird von der Datenbank direkt geliefert.
    /// </summary>
    public int ButtonIndex { get; set; }

    /// <summary>
    /// Aktuell konfigurierte Aktionsart (Null wenn nicht konfiguriert).
    /// </summary>
    public EPanelButtonActionType? ActionType { get; set; }

    /// <summary>
    /// ID des zugeordneten SmartHome-Geräts (nur bei <see cref="EPanelButtonActionType.SwitchOnOff"/>).
    /// </summary>
    public Guid? SmartHomeDeviceID { get; set; }

    /// <summary>
    /// URL für den HTTP-Request (nur bei <see cref="EPanelButtonActionType.HttpRequest"/>).
    /// </summary>
    public string? HttpUrl { get; set; }

    public int? LogicActionID { get; set; }

    /// <summary>
    /// Equality and hashing use only ButtonType and ButtonIndex. Two configs for the same button
    /// are equal even when their actions differ, so sets and dictionaries keep one entry per
    /// physical button.
    /// </summary>
    public override bool Equals(object? obj) => obj is PanelButtonConfig other &&
                                                ButtonType == other.ButtonType &&
                                                ButtonIndex == other.ButtonIndex;

    public override int GetHashCode() => System.HashCode.Combine(ButtonType, ButtonIndex);

    public override string ToString() => $"Button {ButtonIndex}, Button Typ: {ButtonType}, Action: {ActionType})";
}

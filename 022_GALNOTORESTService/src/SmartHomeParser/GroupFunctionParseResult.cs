using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;

namespace GALNOTO.REST.Service.SmartHomeParser;

/// <summary>
/// Struktur zum Speichern von Parse-Ergebnissen für verschiedene GroupFunction-Typen.
/// </summary>
internal class GroupFunctionParseResult {
    /// <summary>
    /// Holds the parse results as handed in; the sequences are stored as given and not copied or
    /// materialised, so a lazy query is re-run on each enumeration.
    /// </summary>
    private readonly IEnumerable<(string address, GroupFunction groupFunction)> sceneFunctions;
    private readonly IEnumerable<GroupFunction> presentationFunctions;
    private readonly IEnumerable<GroupFunction> checkBackFunctions;

    internal GroupFunctionParseResult(
        IEnumerable<(string, GroupFunction)> sceneFunctions,
        IEnumerable<GroupFunction> presentationFunctions,
        IEnumerable<GroupFunction> checkBackFunctions
    ) {
        this.sceneFunctions = sceneFunctions;
        this.presentationFunctions = presentationFunctions;
        this.checkBackFunctions = checkBackFunctions;
    }

    /// <summary>
    /// Scene entries pair each function with an address string, unlike the presentation and
    /// check-back lists.
    /// </summary>
    internal IEnumerable<(string address, GroupFunction groupFunction)> SceneFunctions
        => this.sceneFunctions;

    internal IEnumerable<GroupFunction> PresentationFunctions
        => this.presentationFunctions;

    internal IEnumerable<GroupFunction> CheckBackFunctions
        => this.checkBackFunctions;

    // The names SmartHomeDevicesService reads the three results by, in the order
    // GroupFunctionParser.GetGroupFunctionChanges hands them in: new functions with the building
    // part id they go to, functions to remove, and functions kept with the same devices.
    internal IEnumerable<(string address, GroupFunction groupFunction)> Added => this.sceneFunctions;

    internal IEnumerable<GroupFunction> Removed => this.presentationFunctions;

    internal IEnumerable<GroupFunction> Updated => this.checkBackFunctions;
}

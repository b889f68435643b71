using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

/// <summary>
/// One selectable option of a ChoicePropertyDTO; the Id, not the shown text, identifies what the
/// user picked.
/// </summary>
public class Choice
{
    /// <summary>
    /// This id is returned on method call when the user selects the matching choice
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Is the default Text that the user should see for this choice
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Mapping: Language code -> display value that should be shown to the user depending on the current display language.
    /// Are used as fallback if the default text does not match to the current display language.
    /// </summary>
    public IDictionary<string, string> DisplayChoiceTranslations { get; set; }
}

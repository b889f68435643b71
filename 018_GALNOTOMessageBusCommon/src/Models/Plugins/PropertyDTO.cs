/*
 * Describes one configurable property by name, type, visibility, edit rights and per-language
 * display names. ChoicePropertyDTO adds a set of selectable choices.
 */
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class PropertyDTO
{
    public string Name { get; set; }

    public EPropertyType Type { get; set; }

    public bool IsHidden { get; set; }

    public bool IsReadOnly { get; set; }

    public IDictionary<string, string> DisplayNameTranslations { get; set; }
}

public class ChoicePropertyDTO : PropertyDTO
{
    public IEnumerable<Choice> Choices { get; set; }
}

// Missing from the first commit: one value of a choice property (same fields as the core's Choice).
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class Choice
{
    public Choice(int id, string text, IDictionary<string, string> displayChoiceTranslations)
    {
        Id = id;
        Text = text;
        DisplayChoiceTranslations = displayChoiceTranslations;
    }

    public int Id { get; set; }

    public string Text { get; set; }

    public IDictionary<string, string> DisplayChoiceTranslations { get; set; }
}

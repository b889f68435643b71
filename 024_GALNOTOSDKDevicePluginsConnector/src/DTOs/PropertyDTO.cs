/*
 * Holds the shared description of a property: its name, value type, hidden and read-only flags,
 * and display names keyed by locale. ChoicePropertyDTO extends it with choices taken from an enum.
 */
namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class PropertyDTO
{
    public PropertyDTO(string name, EPropertyType type, bool isHidden, bool isReadOnly, IDictionary<string, string> displatNameTranslations)
    {
        this.Name = name;
        this.Type = type;
        this.IsHidden = isHidden;
        this.IsReadOnly = isReadOnly;
        this.DisplayNameTranslations = displatNameTranslations;
    }

    public string Name { get; set; }

    public EPropertyType Type { get; set; }

    public bool IsHidden { get; set; }

    public bool IsReadOnly { get; set; }

    public IDictionary<string, string> DisplayNameTranslations { get; set; }
}

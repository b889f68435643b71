/*
 * Describes a property whose value is picked from an enum. The constructor passes the shared
 * fields to PropertyDTO, then reflects over the given enum type and builds one Choice per declared
 * value from its integer value, its name and the locale-to-text pairs of its TranslationAttribute
 * attributes.
 */
using System.Reflection;
using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Connector.DTOs;

public class ChoicePropertyDTO : PropertyDTO
{
    public IEnumerable<Choice> Choices { get; set; }

    public ChoicePropertyDTO(string name, EPropertyType type, bool isHidden, bool isReadOnly, IDictionary<string, string> displatNameTranslations, Type choices) : base(name, type, isHidden, isReadOnly, displatNameTranslations)
    {
        Choices = GetChoices(choices);
    }

    private IEnumerable<Choice> GetChoices(Type type)
    {
        // Any type that is not an enum is rejected before reflection runs.
        if (!type.IsEnum)
        {
            throw new ArgumentException("Type has to be an enum!");
        }
        List<Choice> choices = new List<Choice>();
        foreach (object value in type.GetEnumValues())
        {
            // Unboxing to int throws InvalidCastException for enums whose underlying type is not
            // int, such as long.
            choices.Add(new Choice((int)value, value.ToString(), GetTranslations(type.GetField(value.ToString()))));
        }
        return choices;
    }

    private Dictionary<string, string> GetTranslations(FieldInfo field)
    {
        Dictionary<string, string> translations = new Dictionary<string, string>();
        IEnumerable<TranslationAttribute> attributes = field.GetCustomAttributes().OfType<TranslationAttribute>();
        foreach (TranslationAttribute attribute in attributes)
        {
            // Add throws if two attributes on one enum member give the same locale.
            translations.Add(attribute.Locale, attribute.Translation);
        }
        return translations;
    }

}

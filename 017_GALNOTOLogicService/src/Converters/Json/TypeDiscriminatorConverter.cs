/*
 * Lets Newtonsoft.Json read the abstract request classes. A converter instance handles only its
 * base type: it loads the object into a JObject, turns its Type member into the enum value, looks
 * that value up in a fixed enum-to-class table and deserializes the same JObject as the class it
 * finds. RequestConverters builds the three instances, for triggers, activities and checks, that
 * Program adds to the MVC serializer settings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.Checks;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.Checks;
using GALNOTO.Logic.Service.Model.Triggers;
using GALNOTO.Logic.Service.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Service.Model.Triggers.Timers;

namespace GALNOTO.Logic.Service.Converters.Json;

/// <summary>
/// Reads an abstract request type (TriggerDTO, ActivityDTO, CheckDTO) as the concrete class its "Type" names.
/// </summary>
public class TypeDiscriminatorConverter<TBase, TEnum> : JsonConverter where TEnum : struct, Enum
{
    private readonly IReadOnlyDictionary<TEnum, Type> _types;

    public TypeDiscriminatorConverter(IReadOnlyDictionary<TEnum, Type> types)
    {
        _types = types;
    }

    /// <summary>
    /// Only the exact base type matches, so the concrete class read at the end of ReadJson does not
    /// come back into this converter, which would otherwise recurse.
    /// </summary>
    public override bool CanConvert(Type objectType) => objectType == typeof(TBase);

    /// <summary>
    /// Writing falls back to the serializer's default handling of the object.
    /// </summary>
    public override bool CanWrite => false;

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
            return null;

        JObject json = JObject.Load(reader);
        // The member name is matched ignoring case, so "type" works; a body without it fails with
        // JsonSerializationException.
        JToken typeToken = json.GetValue("Type", StringComparison.OrdinalIgnoreCase)
                           ?? throw new JsonSerializationException($"{typeof(TBase).Name} without Type.");
        // A number is cast to the enum without a range check, so an undefined number fails only at
        // the table lookup. A string is parsed ignoring case, so "dailytimer" gives DailyTimer,
        // and an unknown name makes Enum.Parse throw ArgumentException.
        TEnum type = typeToken.Type == JTokenType.Integer
            ? (TEnum)Enum.ToObject(typeof(TEnum), typeToken.Value<int>())
            : Enum.Parse<TEnum>(typeToken.Value<string>(), true);
        // An enum value that the table lacks is refused here rather than read as the base type.
        if (!_types.TryGetValue(type, out Type concreteType))
            throw new JsonSerializationException($"{typeof(TBase).Name} of type {type} is not supported.");

        // Passing the serializer on keeps its converters for nested members, and the Type value is
        // read into the result too.
        return json.ToObject(concreteType, serializer);
    }

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
}

public static class RequestConverters
{
    public static readonly JsonConverter Triggers = new TypeDiscriminatorConverter<TriggerDTO, ETriggerType>(new Dictionary<ETriggerType, Type>
    {
        [ETriggerType.DateTimeTimer] = typeof(DateTimeTriggerDTO),
        [ETriggerType.DailyTimer] = typeof(DailyTriggerDTO),
        [ETriggerType.MonthlyTimer] = typeof(MonthlyTriggerDTO),
        [ETriggerType.YearlyTimer] = typeof(YearlyTriggerDTO),
        [ETriggerType.IntervalTimer] = typeof(IntervalTimerTriggerDTO),
        [ETriggerType.DeviceAnyValueChanged] = typeof(DeviceAnyValueChangedDTO),
        [ETriggerType.DevicePropertyValueChanged] = typeof(DevicePropertyChangedDTO),
        [ETriggerType.DevicePropertyValueChangedTo] = typeof(DevicePropertyChangedToDTO),
        [ETriggerType.StateValueChanged] = typeof(StateValueChangedDTO),
        [ETriggerType.Http] = typeof(HttpTriggerDTO),
        [ETriggerType.KNXTelegramCommand] = typeof(KNXTelegramTriggerDTO),
    });

    public static readonly JsonConverter Activities = new TypeDiscriminatorConverter<ActivityDTO, EActivityType>(new Dictionary<EActivityType, Type>
    {
        [EActivityType.SmartHome] = typeof(DeviceActivityDTO),
        [EActivityType.State] = typeof(StateActivityDTO),
        [EActivityType.ActionReference] = typeof(ActionReferenceActivityDTO),
        [EActivityType.HttpCall] = typeof(HttpActivityDTO),
        [EActivityType.EmailNotification] = typeof(EmailNotificationActivityDTO),
        [EActivityType.ToastNotification] = typeof(ToastNotificationActivityDTO),
        [EActivityType.KNXTelegram] = typeof(KNXTelegramCommandActivityDTO),
        [EActivityType.Visu] = typeof(VisuActionDTO),
    });

    /// <summary>
    /// Day and Night share one class; the Type value read into it tells them apart.
    /// </summary>
    public static readonly JsonConverter Checks = new TypeDiscriminatorConverter<CheckDTO, ECheckType>(new Dictionary<ECheckType, Type>
    {
        [ECheckType.TimeRange] = typeof(TimeRangeCheckDTO),
        [ECheckType.Day] = typeof(DayNightCheckDTO),
        [ECheckType.Night] = typeof(DayNightCheckDTO),
        [ECheckType.DeviceValue] = typeof(DeviceValueCheckDTO),
        [ECheckType.StateValue] = typeof(StateValueCheckDTO),
        [ECheckType.RestrictionReference] = typeof(RestrictionReferenceCheckDTO),
    });
}

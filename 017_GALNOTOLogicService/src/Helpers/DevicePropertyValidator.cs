/*
 * Supports the device-property validation rules. PropertiesHelper builds, once, a name-to-type
 * table of the public instance properties of every class in IDeviceValue's assembly that
 * implements it. DevicePropertyValidator answers from that table whether a property name is known
 * and whether a value converts to that property's type.
 */
using System.Reflection;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Service.Helpers;

/// <summary>
/// The properties of the device value classes that triggers and checks may name.
/// </summary>
internal static class PropertiesHelper
{
    /// <summary>
    /// Lazy runs the scan once, on first use, even with concurrent callers. A name declared by
    /// several classes keeps the type of the first one, and names are case-sensitive.
    /// </summary>
    private static readonly Lazy<Dictionary<string, Type>> Properties = new(() =>
        typeof(IDeviceValue).Assembly.GetTypes()
            .Where(t => typeof(IDeviceValue).IsAssignableFrom(t) && !t.IsInterface)
            .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            .GroupBy(p => p.Name)
            .ToDictionary(g => g.Key, g => g.First().PropertyType));

    public static IEnumerable<string> GetAvailableProperties() => Properties.Value.Keys.OrderBy(n => n);

    public static Type GetPropertyType(string propertyName) =>
        propertyName != null && Properties.Value.TryGetValue(propertyName, out var type) ? type : null;
}

internal static class DevicePropertyValidator
{
    public static bool BeSupportedDeviceProperty(string propertyName) => PropertiesHelper.GetPropertyType(propertyName) != null;

    /// <summary>
    /// The value can be read as the property's type (element type for list properties).
    /// </summary>
    public static bool BeValidPropertyValue(string propertyName, object propertyValue)
    {
        Type type = PropertiesHelper.GetPropertyType(propertyName);
        if (type == null || propertyValue == null)
            return false;
        // List properties check the element type: List<int> is checked as int.
        if (type.IsGenericType && typeof(System.Collections.IEnumerable).IsAssignableFrom(type))
            type = type.GetGenericArguments()[0];
        // These types pass with any non-null value, without a conversion attempt.
        if (type.IsEnum || type == typeof(System.Drawing.Color) || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(TimeSpan))
            return true;
        try
        {
            // A nullable type is checked as its underlying type; any exception from the conversion
            // counts as invalid.
            TypeConverter.ConvertToType(propertyValue, Nullable.GetUnderlyingType(type) ?? type);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}

internal static class MessagesLocalization
{
    public const string InvalidByMessage = "The property name is invalid.";
    public const string CheckedValueMessage = "The checked value";
    public const string InvalidMessage = "is invalid for the";
}

/*
 * Filters a sequence of smart home devices by whether each element is a GroupFunction, and splits
 * group functions by their IsAutomaticGenerated flag. Each filter is a deferred LINQ query, so
 * nothing is evaluated until the result is enumerated.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices;

public static class SmartHomeDeviceExtensions
{
    /// <summary>
    /// Keeps only GroupFunction instances whose IsAutomaticGenerated flag is true; OfType also
    /// drops null elements.
    /// </summary>
    public static IEnumerable<GroupFunction> GetDefaultGroupFunctions(this IEnumerable<SmartHomeDevice> smartHomeDevices) 
        => smartHomeDevices.OfType<GroupFunction>().Where(x => x.IsAutomaticGenerated);
    
    
    /// <summary>
    /// Returns the complement of GetDefaultGroupFunctions within group functions.
    /// </summary>
    public static IEnumerable<GroupFunction> GetCustomGroupFunctions(this IEnumerable<SmartHomeDevice> smartHomeDevices) 
        => smartHomeDevices.OfType<GroupFunction>().Where(x => x.IsAutomaticGenerated == false);

    /// <summary>
    /// Returns the same elements as an OfType filter would, but typed as SmartHomeDevice.
    /// </summary>
    public static IEnumerable<SmartHomeDevice> GetGroupFunctions(this IEnumerable<SmartHomeDevice> smartHomeDevices)
    {
        return smartHomeDevices.Where(x => x is GroupFunction);
    }

    public static IEnumerable<SmartHomeDevice> GetNonGroupFunctions(this IEnumerable<SmartHomeDevice> smartHomeDevices)
    {
        // A null element is not a GroupFunction, so it passes this filter.
        return smartHomeDevices.Where(x => (x is GroupFunction) == false);
    }
    
    public static IEnumerable<SmartHomeDevice> GetNonGroupFunctions(this IEnumerable<SmartHomeDevice> smartHomeDevices, Func<SmartHomeDevice, bool> predicate)
    {
        // The type test runs first, so the predicate is only called for devices that are not group
        // functions.
        return smartHomeDevices.Where(x => (x is GroupFunction) == false && predicate(x));
    }

    /// <summary>
    /// Whether two devices carry the same name (AddDevice refuses a second device of one name).
    /// </summary>
    public static bool NameEquals(this SmartHomeDevice device, SmartHomeDevice other)
        => other != null && string.Equals(device.Name, other.Name, StringComparison.Ordinal);
}

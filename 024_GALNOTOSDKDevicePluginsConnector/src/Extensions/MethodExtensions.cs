/*
 * Reflection helpers. One checks a method's CreatesAttribute list for a device type. The other
 * invokes a method and awaits the task it returns.
 */
using System.Reflection;
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.Extensions;

public static class MethodExtensions
{
    public static bool Creates(this MethodInfo method, EDeviceType deviceType)
    {
        // SingleOrDefault throws if two attributes name the same device type, and inherited
        // attributes are not checked.
        return method.GetCustomAttributes(typeof(CreatesAttribute), false).OfType<CreatesAttribute>()
            .SingleOrDefault(attr => attr.DeviceType == deviceType) != null;
    }

    public static async Task<dynamic?> InvokeAsync(this MethodInfo method, object obj, params object[] parameters)
    {
        // The method must return a Task or Task<T>, since the dynamic await below needs an
        // awaitable.
        var task = (dynamic?)method.Invoke(obj, parameters);
        await task;

        // A plain Task has no result, so null is returned for it.
        if (method.ReturnType == typeof(Task))
        {
            return null;
        }

        // The task has already completed, so GetResult returns its value without blocking.
        return task.GetAwaiter().GetResult();
    }
}

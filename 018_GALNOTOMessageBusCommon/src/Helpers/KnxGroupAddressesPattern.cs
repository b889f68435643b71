using System;
using System.ComponentModel;
using System.Reflection;

namespace GALNOTO.MessageBus.Common.Helpers
{
    /// <summary>
    /// Separators group addresses are written with ("1/2/3" three-level, "1.2.3" otherwise).
    /// </summary>
    public enum KnxGroupAddressesPattern
    {
        [Description("/")]
        THREELEVELFORMAT,

        [Description(".")]
        X
    }

    /// <summary>
    /// Level of a group range: main group (three-level addresses) or middle group (two-level), by address style.
    /// </summary>
    public enum HierarchyLevel
    {
        MiddleGroup = 2,
        MainGroup = 3
    }

    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The enum value's [Description], or its name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
        }
    }
}

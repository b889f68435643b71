/*
 * Plain data holder for an icon category: a numeric id, a default flag, a display name and the
 * icon type it groups.
 */
using System.Diagnostics.CodeAnalysis;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    public class IconCategory
    {
        public int CategoryId { get; set; }

        public bool IsDefault { get; set; }

        public string Name { get; set; }

        public EIconType Type { get; set; }

        public IconCategory(int categoryId, bool isDefault, string name, EIconType type)
        {
            CategoryId = categoryId;
            IsDefault = isDefault;
            Name = name;
            Type = type;
        }
    }
}

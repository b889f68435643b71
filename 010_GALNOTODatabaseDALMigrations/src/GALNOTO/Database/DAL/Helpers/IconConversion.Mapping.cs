/*
 * Converts icon and icon category rows to the bus icon models and back. Reading an icon also
 * converts its loaded category and derives the icon type from the light path. Writing keeps only
 * the category id and does not store the icon type.
 */
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Mapping between the icon tables (shl$icon, shl$icon_category) and the bus models.
    /// </summary>
    public static partial class IconConversion
    {
        private const string BackgroundImagesPath = "register:background_images";

        /// <summary>Null gives null (an icon id that does not exist).</summary>
        public static GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Icon MapShlIconToIcon(ShlIcon shlIcon)
        {
            if (shlIcon == null)
                return null;
            // Only a light path equal to this marker, in any letter case, marks a background
            // image. Any other path, null included, gives a regular icon.
            var type = string.Equals(shlIcon.LightPath, BackgroundImagesPath, System.StringComparison.OrdinalIgnoreCase) ? EIconType.BackgroundImage : EIconType.YouviIcon;
            return new GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Icon(shlIcon.Id, shlIcon.LightPath, shlIcon.DarkPath, shlIcon.RedPath, shlIcon.ResourceName,
                shlIcon.IsDefaultIcon, MapShlCategoryToCategory(shlIcon.ShlIconCategory), type);
        }

        /// <summary>The category is linked by its id; a new icon gets the id the database generates.</summary>
        public static ShlIcon MapIconToShlIcon(GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Icon icon)
        {
            // The icon must not be null. An icon without a category is stored with category id 0.
            return new ShlIcon
            {
                Id = icon.Id,
                ResourceName = icon.ResourceName,
                IsDefaultIcon = icon.IsDefaultIcon,
                LightPath = icon.LightPath,
                DarkPath = icon.DarkPath,
                RedPath = icon.RedPath,
                ShlIconCategoryId = icon.Category?.CategoryId ?? 0
            };
        }

        public static IconCategory MapShlCategoryToCategory(ShlIconCategory category)
        {
            // The type is fixed here, so every category reads back as a regular icon type.
            return category == null ? null : new IconCategory(category.Id, category.IsDefault, category.ResourceName, EIconType.YouviIcon);
        }

        public static ShlIconCategory MapCategoryToShlCategory(IconCategory category)
        {
            // The category name is stored as the resource name, and the category's icon type is
            // dropped.
            return new ShlIconCategory { Id = category.CategoryId, IsDefault = category.IsDefault, ResourceName = category.Name };
        }
    }
}

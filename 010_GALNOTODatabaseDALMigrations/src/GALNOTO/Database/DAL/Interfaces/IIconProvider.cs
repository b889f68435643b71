/*
 * Declares create, read, update and delete operations for Icon and IconCategory records. Icons are
 * found by int id or resource name, and categories by int id or name.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IIconProvider
    {
        List<Icon> ReadAllIcons();
        Icon AddIcon(Icon icon);
        bool RemoveIcon(int iconId);
        Icon FindIcon(int iconId);
        Icon UpdateIcon(Icon icon);
        IconCategory AddIconCategory(IconCategory category);
        IconCategory UpdateconCategory(IconCategory category);

        Task<bool> RemoveIconCategory(int categoryId);
        IconCategory FindCategory(int categoryId);
        IconCategory FindCategoryByName(string name);
        List<IconCategory> ReadAllIconCategories();
        Icon FindIconByResourceName(string resourceName);
    }
}

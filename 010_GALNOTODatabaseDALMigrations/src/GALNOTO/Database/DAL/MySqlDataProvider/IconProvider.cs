/*
 * Stores, reads, changes and deletes icons and icon categories through Entity Framework Core,
 * converting between database entities and message-bus model types with IconConversion. Every
 * public method opens its own YouviEntities context in a using block, so no tracked entities carry
 * over between calls and each change is saved before the method returns. Each method catches any
 * exception, logs it with the shared static logger and rethrows it unchanged. Removing a category
 * first moves its icons to category 1 through a separate context and save, and only then deletes
 * the category.
 */
using TaldaLor.Common.Utils.CommonLogging;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.DAL.Helpers;
using System.Runtime.CompilerServices;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    /// <summary>
    /// Holds no instance state; the static logger is the only member shared between instances.
    /// </summary>
    public class IconProvider : IIconProvider
    {

        /// <summary>
        /// One logger for all instances; each catch block logs the method name, or a message with
        /// the ids involved, before rethrowing.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<IconProvider>();


        /// <summary>
        /// Rejects a ResourceName that is already stored, then inserts the icon and returns it
        /// mapped from the saved entity, so values set on that entity during SaveChanges are the
        /// ones returned.
        /// </summary>
        public Icon AddIcon(Icon icon)
        {
           
            
            try
            {
                Icon newIcon;
                using (YouviEntities entities = new YouviEntities())
                {
                    // The duplicate test is by ResourceName alone, so an icon with the same name
                    // under a different category is still rejected.
                    if(entities.ShlIcons.FirstOrDefault(x => x.ResourceName == icon.ResourceName) != null)
                    {
                        throw new InvalidOperationException($"Icon with ResourceName {icon.ResourceName} already exists.");
                    }

                    ShlIcon databaseIcon = IconConversion.MapIconToShlIcon(icon);
                    entities.ShlIcons.Add(databaseIcon);
                    entities.SaveChanges();
                    newIcon = IconConversion.MapShlIconToIcon(databaseIcon);
                }
                return newIcon;
            }
            catch (Exception ex)
            {
                log.Error("AddIcon", ex);
                // A bare throw keeps the original stack trace, so callers see the validation or
                // database exception itself rather than a wrapped one.
                throw;
            }


        }

        public Icon FindIcon(int iconId)
        {
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    // Include loads the category together with the icon so the mapper can read it
                    // after the context is disposed; with no matching Id the mapper receives null.
                    return IconConversion.MapShlIconToIcon(entities.ShlIcons.Include(icon => icon.ShlIconCategory).FirstOrDefault(icon => icon.Id == iconId));
                }
            }
            catch (Exception ex)
            {
                log.Error("FindIcon", ex);
                throw;
            }
        }

        public Icon FindIconByResourceName(string resourceName)
        {
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    // Matches on ResourceName, the same key AddIcon refuses to duplicate, and
                    // loads the category for the same reason as FindIcon.
                    return IconConversion.MapShlIconToIcon(entities.ShlIcons.Include(icon => icon.ShlIconCategory).FirstOrDefault(icon => icon.ResourceName == resourceName));
                }
            }
            catch (Exception ex)
            {
                log.Error("FindIcon", ex);
                throw;
            }
        }

        public List<Icon> ReadAllIcons()
        {

            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    // ToList runs the query and maps every icon while the context is still open;
                    // returning the query unmaterialised would fail once the using block disposes
                    // the context.
                    return entities.ShlIcons.Include(icon => icon.ShlIconCategory).Select(x => IconConversion.MapShlIconToIcon(x)).ToList();
                }
            }
            catch (Exception ex)
            {
                log.Error("ReadAllIcons", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns false instead of throwing when the id is unknown or the stored icon is marked
        /// default; exceptions come only from the lookup or the save.
        /// </summary>
        public bool RemoveIcon(int iconId)
        {
            
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    ShlIcon icon = entities.ShlIcons.FirstOrDefault(x => x.Id == iconId);
                    if (icon == null)
                    {
                        log.Warn($"No Icon to remove found with id {iconId}.");
                        return false;
                    }
                    if (icon.IsDefaultIcon)
                    {
                        log.Warn($"Icons that are set as default cannot be deleted. ");
                        return false;
                    }
                    entities.ShlIcons.Remove(icon);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error deleting icon with id: {iconId}", ex);
                throw;
            }
        }

        public Icon UpdateIcon(Icon icon)
        {
            
            try
            {
                Icon updatedIcon;
                using (YouviEntities entities = new YouviEntities())
                {
                    // Both the icon and the target category are fetched before either null check,
                    // so icon.Category must not be null or the category lookup throws first.
                    ShlIcon databaseIcon = entities.ShlIcons.Include(icon => icon.ShlIconCategory).FirstOrDefault(x => x.Id == icon.Id);
                    ShlIconCategory category = entities.ShlIconCategory.FirstOrDefault(x => x.Id == icon.Category.CategoryId);
                    if (databaseIcon == null)
                    {
                        throw new ArgumentException($"The icon you are trying to update has the id {icon.Id} but no matching value is found in the database.");
                    }
                    if (category == null)
                    {
                        throw new ArgumentException($"The new category you are trying to asign to the icon has the id {icon.Category.CategoryId}, but no matching value is found in the database.");
                    }
                    if (!icon.IsDefaultIcon) // if the icon is not default we allow to change the resource name, else leave the resource name as it is
                    {
                        databaseIcon.ResourceName = icon.ResourceName;
                    }
                    // Setting both the foreign key and the navigation on the tracked entity keeps
                    // them in agreement, so the mapped result shows the new category without
                    // reloading it.
                    databaseIcon.ShlIconCategoryId = icon.Category.CategoryId;
                    databaseIcon.ShlIconCategory = category;

                    entities.SaveChanges();
                    updatedIcon = IconConversion.MapShlIconToIcon(databaseIcon);
                }
                return updatedIcon;
            }
            catch (Exception ex)
            {
                log.Error("UpdateIcon", ex);
                throw;
            }
        }

        public List<IconCategory> ReadAllIconCategories()
        {
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    // No Include is used, so the categories are mapped without their icons being
                    // loaded.
                    return entities.ShlIconCategory.Select(x => IconConversion.MapShlCategoryToCategory(x)).ToList();
                }
            }
            catch (Exception ex)
            {
                log.Error("ReadAllIconCategories", ex);
                throw;
            }
        }

        /// <summary>
        /// Inserts the category as given and returns it mapped from the entity after SaveChanges,
        /// picking up values set on it during the save.
        /// </summary>
        public IconCategory AddIconCategory(IconCategory category)
        {
            IconCategory newCategory;
            
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    ShlIconCategory databaseCategory = IconConversion.MapCategoryToShlCategory(category);
                    entities.ShlIconCategory.Add(databaseCategory);
                    entities.SaveChanges();
                    newCategory = IconConversion.MapShlCategoryToCategory(databaseCategory);
                }
                return newCategory;
            }
            catch (Exception ex)
            {
                log.Error("AddIconCategory", ex);
                throw;
            }
        }

        public IconCategory FindCategory(int categoryId)
        {
            
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                   // When no category has the id, the mapper receives null.
                   return IconConversion.MapShlCategoryToCategory(entities.ShlIconCategory.FirstOrDefault(x => x.Id == categoryId));
                }
            }
            catch (Exception ex)
            {
                log.Error("FindCategory", ex);
                throw;
            }
        }

        /// <summary>
        /// Example: deleting category 5, which holds three icons, first sets those three icons to
        /// category 1 and saves, then removes category 5 and saves again. The icons are moved first
        /// so none of them still refers to the category when its row is removed. Unknown and
        /// default categories return false without touching any icon.
        /// </summary>
        public async Task<bool> RemoveIconCategory(int categoryId)
        {
            try
            {
                log.Info($"Attempting to delete icon category with id: {categoryId}");

                using (YouviEntities entities = new YouviEntities())
                {
                    ShlIconCategory category = entities.ShlIconCategory.FirstOrDefault(x => x.Id == categoryId);
                    if (category == null)
                    {
                        log.Warn($"No Category to remove found with id {categoryId}.");
                        return false;
                    }
                    if (category.IsDefault)
                    {
                        log.Warn($"Categories that where added by the system cannot be deleted.");
                        return false;
                    }

                    // Uses its own context and commits its own save before this context removes
                    // the category; if the later save fails, the moved icons stay in category 1.
                    await HandleRemovingCategory(categoryId);

                    entities.ShlIconCategory.Remove(category);
                    entities.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error deleting category with categoryId: {categoryId}", ex);
                throw;
            }

        }

        public IconCategory FindCategoryByName(string name)
        {
           
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    // Looks up by the ResourceName column, which UpdateconCategory fills from the
                    // model's Name, so this finds a category by the name callers gave it.
                    return IconConversion.MapShlCategoryToCategory(entities.ShlIconCategory.FirstOrDefault(x => x.ResourceName == name));
                }
            }
            catch (Exception ex)
            {
                log.Error("FindCategoryByName", ex);
                throw;
            }
        }

        private async Task HandleRemovingCategory(int categoryId)
        {
            // Any exception from the reassignment is logged here and rethrown, so
            // RemoveIconCategory logs it a second time and deletes nothing.
            log.Info($"Handle inline icons as icon category {categoryId} will be deleted.");
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    // the id 1 is reserved for holding all icons which are not really part of the category
                    await entities.ShlIcons.Include(icon => icon.ShlIconCategory).Where(icon => icon.ShlIconCategoryId == categoryId).ForEachAsync(x => x.ShlIconCategoryId = 1);
                    entities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error handling removing category  {categoryId}.", ex);
                throw;
            }
        }

        /// <summary>
        /// Renames a category by writing category.Name into ResourceName, the only column changed.
        /// An unknown id throws ArgumentException and a category flagged default throws
        /// NotSupportedException; both are logged and rethrown by the catch below.
        /// </summary>
        public IconCategory UpdateconCategory(IconCategory category)
        {
           
            try
            {
                using (YouviEntities entities = new YouviEntities())
                {
                    ShlIconCategory databaseCategory = entities.ShlIconCategory.FirstOrDefault(x => x.Id == category.CategoryId);
                    if (databaseCategory == null)
                    {
                        throw new ArgumentException($"Tried to update the category with id {category.CategoryId}, but no category with this id was found.");
                    }
                    // The default check reads the flag on the incoming model, so it runs only
                    // after the stored category has been found.
                    if (category.IsDefault)
                    {
                        throw new NotSupportedException("Changing categories that where added bythe system are not supported");
                    }
                    databaseCategory.ResourceName = category.Name;
                    entities.SaveChanges();
                    return IconConversion.MapShlCategoryToCategory(databaseCategory);
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error updating category", ex);
                throw;
            }
        }
    }
}

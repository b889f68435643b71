/*
 * Stores, removes and hands out icon files. Uploads take a resource id and a stream and finish
 * asynchronously with a string, deletes go by resource id, and HandleRemovingIcon takes the
 * numeric icon id. Files are reached as a zip stream per icon type, or as file info picked by
 * type, storage type, resource id and variant.
 */
using System.IO;
using System.Threading.Tasks;
using GALNOTO.IconRepository.Models;

namespace GALNOTO.IconRepository.Services.IconsService
{
    /// <summary>
    /// Icon and background-image storage behind 022's IconController.
    /// </summary>
    public interface IIconService
    {
        void DeleteGalnotoIcon(string iconResourceId);
        void DeleteBackgroundImage(string iconResourceId);
        Task<string> UploadBackgroundImage(string iconResourceId, Stream iconStream);
        Task<string> UploadGalnotoIcon(string iconResourceId, Stream iconStream);
        IconDTO CreateIconsInformation(int iconId, string iconResourceId, bool isIconDefault, CategoryDTO category, string iconType);
        CategoryDTO CreateCategoryInformation(int id, string categoryResourceId, bool isDefault, int type);
        void HandleRemovingIcon(int iconId);
        Stream GetIconZipFile(string iconType);
        FileInfo GetIconFileInfo(string iconType, string storageType, string resourceId, string variant);
    }
}

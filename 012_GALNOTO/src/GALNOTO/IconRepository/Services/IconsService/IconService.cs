/*
 * Stores uploaded icons and background images on disk and describes them to clients as DTOs whose
 * links point at the gateway. Both uploads copy the caller's stream into a folder under a root
 * chosen from the OS. A background image is then shrunk and given a thumbnail, while an SVG icon
 * must contain white and gets a recolored copy in two more folders. The delete methods remove
 * files from the same folders the uploads write to. Uploaded file paths are built through
 * GetPathInsideFolder, and name clashes are settled by GetNewImageNameByName before anything is
 * written.
 */
using TaldaLor.Common.Utils.CommonLogging;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GALNOTO.IconRepository.Helpers;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.IconRepository.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;

namespace GALNOTO.IconRepository.Services.IconsService
{
    public class IconService : IIconService
    {
        /// <summary>
        /// Static, so every IconService instance logs through one logger.
        /// </summary>
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<IconService>();
        /// <summary>
        /// The six directory fields hold relative paths; every method combines them with
        /// _currentPath or another root before touching the disk.
        /// </summary>
        private readonly string _customIconDirectory;
        private readonly string _predefinedIconDirectory;
        private readonly string _backgroundImagesDirectory;
        private readonly string _customIconSourcesDirectory;
        private readonly string _predefinedIconSourcesDirectory;
        private readonly string _predefinedIconLightSourcesDirectory;
        private readonly string _currentPath;
        private readonly int _maxBgWidthOrHeight;
        private readonly int _maxBgSizeKbyte;
        private readonly int _maximalThumbnailWidth;
        private readonly int _maximalThumbnailHeight;
        private const string _white = "#ffffff";
        private const string _shortWhite = "#fff";
        private const string _whiteName = "white";
        private const string _tintColor = "#575757";
        private const string _heroMarkColor = "#c6183d";
        private const string _thumbnailVariant = "thumbnail";
        private readonly string[] _defaultLanguages = new[] { "de", "de-CH", "en" };
        private readonly IGalnotoInformation _galnotoInformation;
        private readonly ISmartHomeIconHandler _smartHomeIconHandler;

        public IconService(IGalnotoInformation galnotoInformation, ISmartHomeIconHandler smartHomeIconHandler)
        {
            _customIconDirectory = Path.Combine(StorageDirectories.IconRepositoryName, StorageDirectories.CustomIconName);
            _predefinedIconDirectory = Path.Combine(StorageDirectories.IconRepositoryName, StorageDirectories.PredefinedIconName);
            _backgroundImagesDirectory = StorageDirectories.BackgroundImagesName;
            _customIconSourcesDirectory = Path.Combine(StorageDirectories.IconRepositorySourceName, StorageDirectories.CustomIconName);
            _predefinedIconSourcesDirectory = Path.Combine(StorageDirectories.IconRepositorySourceName, StorageDirectories.PredefinedIconName);
            _predefinedIconLightSourcesDirectory = StorageDirectories.IconRepositorySourceLightModeName;
            // On Linux every stored file goes under a fixed system folder; elsewhere it goes under
            // the process working directory.
            _currentPath = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? "/etc/GALNOTO/certs" : Environment.CurrentDirectory;
            _maxBgWidthOrHeight = ImageConstants.MaxBackgroundWidthHeightPixel;
            _maxBgSizeKbyte = ImageConstants.MaxBackgroundSizeKb;
            // Both thumbnail limits come from one constant, so thumbnails always fit inside a
            // square box.
            _maximalThumbnailWidth = ImageConstants.HeightWidthThumbnail;
            _maximalThumbnailHeight = ImageConstants.HeightWidthThumbnail;
            _galnotoInformation = galnotoInformation;
            _smartHomeIconHandler = smartHomeIconHandler;
        }
        public void DeleteGalnotoIcon(string iconResourceId)
        {
            var fileName = iconResourceId;
            // Appends ".svg" only when the id lacks it anywhere, so "a.svg" and "a.svg.bak" are
            // kept as given.
            fileName = fileName.Contains(".svg") ? fileName : fileName + ".svg";

            var path = Path.Combine(_currentPath, _customIconDirectory);
            // Removes the file from the three folders UploadGalnotoIcon fills (raw upload, light
            // copy, custom copy); a folder without a match is skipped. The name comparison is
            // exact and case-sensitive.
            var files = Directory.GetFiles(Path.Combine(path, _predefinedIconSourcesDirectory)).Select(x => new FileInfo(x)).ToList();
            if (files.Any(x => x.Name == fileName))
            {
                File.Delete(files.First(x => x.Name == fileName).FullName);
            }

            files = Directory.GetFiles(Path.Combine(path, _customIconSourcesDirectory)).Select(x => new FileInfo(x)).ToList();
            if (files.Any(x => x.Name == fileName))
            {
                File.Delete(files.First(x => x.Name == fileName).FullName);
            }

            files = Directory.GetFiles(Path.Combine(path, _predefinedIconLightSourcesDirectory)).Select(x => new FileInfo(x)).ToList();
            if (files.Any(x => x.Name == fileName))
            {
                File.Delete(files.First(x => x.Name == fileName).FullName);
            }
        }

        public void DeleteBackgroundImage(string iconResourceId)
        {
            // Both lookups match on the part of the name before the first dot, so an id of "sky"
            // finds "sky.png". A missing file is simply not deleted.
            var bgImageFileInfo = FindImageByName(Path.Combine(_currentPath, _predefinedIconDirectory), iconResourceId);
            var thumbnailFileInfo = FindImageByName(Path.Combine(_currentPath, _backgroundImagesDirectory), iconResourceId);
            if (bgImageFileInfo != null)
            {
                File.Delete(bgImageFileInfo.FullName);
            }

            if (thumbnailFileInfo != null)
            {
                File.Delete(thumbnailFileInfo.FullName);
            }
        }

        /// <summary>
        /// Returns the name actually stored, which may differ from iconResourceId when that name is
        /// already taken. The stream is always closed, even on failure, so the caller must not
        /// reuse it.
        /// </summary>
        public async Task<string> UploadBackgroundImage(string iconResourceId, Stream iconStream)
        {
            try
            {
                try
                {
                    // Pfad vorbereiten
                    var destinationFolder = Path.Combine(_currentPath, _predefinedIconDirectory);

                    // A taken name is replaced by a numbered one, such as "sky_1.png", before
                    // writing. If no new name can be built, the same name comes back and
                    // File.Create overwrites the existing file.
                    if (File.Exists(Path.Combine(destinationFolder, iconResourceId)))
                    {
                        iconResourceId = GetNewImageNameByName(destinationFolder, iconResourceId);
                    }

                    Directory.CreateDirectory(destinationFolder);

                    // Throws ArgumentException when the name would resolve outside the folder,
                    // before any file is created.
                    var fullPath = GetPathInsideFolder(destinationFolder, iconResourceId);

                    // Datei mit dem Originalnamen speichern

                    using (var fileStream = File.Create(fullPath))
                    {
                        // Rewinds first, so a stream the caller already read is still copied from
                        // its start; this needs a seekable stream.
                        iconStream.Seek(0, SeekOrigin.Begin);
                        await iconStream.CopyToAsync(fileStream);
                    }

                    // Shrinking runs on the saved file, so the thumbnail created next is built
                    // from the reduced image.
                    AdjustBackgroundImageQuality(fullPath);

                    // Thumbnail erzeugen
                    var thumbnailFilePath = Path.Combine(destinationFolder, iconResourceId);
                    MakeThumbnail(iconResourceId, thumbnailFilePath, _maximalThumbnailWidth, _maximalThumbnailHeight);
                    return iconResourceId;
                }
                catch (Exception ex)
                {
                    // Errors are logged here and then rethrown unchanged, so callers still see the
                    // original exception.
                    _logger.Error("Error uploading background image: ", ex);
                    throw;
                }
            }
            finally
            {
                iconStream.Close();
                iconStream.Dispose();
            }
        }

        private void AdjustBackgroundImageQuality(string filepath)
        {
            try
            {
                // Size limits come from the constructor, in pixels for the longer side and
                // kilobytes for the file.
                ImageHelper.ResizeImageIfTooLarge(filepath, _maxBgWidthOrHeight, _maxBgSizeKbyte);
            }
            catch (Exception ex)
            {
                _logger.Error("Error adjust image: ", ex);
                throw;
            }
        }

        private string MakeThumbnail(string fileName, string sourcepath, int maxWidth, int maxHeight)
        {
            try
            {
                // The thumbnail keeps the source file name but goes in the background-images
                // folder, which is where DeleteBackgroundImage looks for it.
                var thumbnailpath = GetPathInsideFolder(Path.Combine(_currentPath, _backgroundImagesDirectory), fileName);
                return ImageHelper.CreateThumbnail(sourcepath, thumbnailpath, maxWidth, maxHeight);
            }
            catch (Exception ex)
            {
                _logger.Error("Error creating Thumbnail: ", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns the stored name, which may be renamed on a clash. An SVG that fails
        /// CheckImageProperties is removed again and reported as BadImageFormatException. The
        /// stream is closed in every case.
        /// </summary>
        public async Task<string> UploadGalnotoIcon(string iconResourceId, Stream iconStream)
        {
            try
            {
                try
                {
                    // Pfad vorbereiten
                    var destinationFolder = Path.Combine(_currentPath, _customIconDirectory);

                    // Clashes are checked only in the raw-upload folder, so a name present only in
                    // the other two folders is reused and its files overwritten.
                    if (File.Exists(Path.Combine(destinationFolder, _predefinedIconSourcesDirectory, iconResourceId)))
                    {
                        iconResourceId = GetNewImageNameByName(Path.Combine(_currentPath, _customIconDirectory, _predefinedIconSourcesDirectory), iconResourceId);
                    }

                    // All three target folders are created before writing, since
                    // CheckImageProperties writes into two of them without creating them.
                    Directory.CreateDirectory(Path.Combine(_currentPath, _customIconDirectory, _customIconSourcesDirectory));
                    Directory.CreateDirectory(Path.Combine(_currentPath, _customIconDirectory, _predefinedIconSourcesDirectory));
                    Directory.CreateDirectory(Path.Combine(_currentPath, _customIconDirectory, _predefinedIconLightSourcesDirectory));

                    var fullPath = GetPathInsideFolder(Path.Combine(_currentPath, _customIconDirectory, _predefinedIconSourcesDirectory), iconResourceId);

                    // Datei mit dem Originalnamen speichern
                    using (var fileStream = File.Create(fullPath))
                    {
                        iconStream.Seek(0, SeekOrigin.Begin);
                        await iconStream.CopyToAsync(fileStream);
                    }

                    // This runs after the file is saved because the check reads the file back from
                    // disk instead of the stream.
                    if (!CheckImageProperties(destinationFolder, iconResourceId))
                    {
                        throw new BadImageFormatException("Only Svg with #575757 tint color and #c6183d hero marker color is allowed.");
                    }

                    return iconResourceId;
                }
                catch (Exception ex)
                {
                    _logger.Error("Error uploading galnoto icon: ", ex);
                    throw;
                }
            }
            finally
            {
                iconStream.Close();
                iconStream.Dispose();
            }
        }

        /// <summary>
        /// Accepts an icon only if its text contains "#ffffff", "#fff" or "white", compared
        /// case-sensitively, so "#FFFFFF" alone fails. On failure it deletes the upload; on success
        /// it writes two recolored copies and leaves the raw upload in place.
        /// </summary>
        private bool CheckImageProperties(string directory, string iconResourceId)
        {
            var toggleLightColoredMarkedIcon = string.Empty;
            // Read the SVG file
            string svgContent = File.ReadAllText(Path.Combine(directory, _predefinedIconSourcesDirectory, iconResourceId));
            if ((!svgContent.Contains(_white) && !svgContent.Contains(_shortWhite) && !svgContent.Contains(_whiteName)))
            {
                DeleteGalnotoIcon(iconResourceId);
                return false;
            }
            // Both branches of ChangeIconColor apply the same replacement, so the two saved copies
            // have identical content.
            var svgColoredLightIcon = ChangeIconColor(svgContent, EIconGroup.Predefined_icon_light);
            toggleLightColoredMarkedIcon = ChangeIconColor(svgContent, EIconGroup.Custom_icon);
            // The copy made for the light group goes into the custom folder, and the copy made for
            // the custom group goes into the light folder.
            SaveIconOnDisk(GetPathInsideFolder(Path.Combine(directory, _customIconSourcesDirectory), iconResourceId), svgColoredLightIcon);
            SaveIconOnDisk(GetPathInsideFolder(Path.Combine(directory, _predefinedIconLightSourcesDirectory), iconResourceId), toggleLightColoredMarkedIcon);
            return true;
        }

        private static string GetPathInsideFolder(string folder, string fileName)
        {
            // Both paths are fully resolved, so "..", "." and rooted names are evaluated before
            // the prefix check. For example, folder "/x/icons" and name "../a.svg" give
            // "/x/a.svg", which lacks the prefix "/x/icons/" and throws.
            var baseFolder = Path.GetFullPath(folder);
            var fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName));
            // The trailing separator stops a sibling such as "/x/icons2" from passing as inside
            // "/x/icons". It also makes an empty name fail, because the result then equals the
            // folder itself.
            var basePrefix = Path.EndsInDirectorySeparator(baseFolder) ? baseFolder : baseFolder + Path.DirectorySeparatorChar;
            if (!fullPath.StartsWith(basePrefix, StringComparison.Ordinal))
            {
                throw new ArgumentException("File name must stay inside the target folder.", nameof(fileName));
            }
            return fullPath;
        }

        /// <summary>
        /// Returns an empty string for any group other than the two handled here.
        /// </summary>
        private string ChangeIconColor(string originalSvg, EIconGroup eIconGroup)
        {
            var toggleLightColoredMarkedIcon = string.Empty;
            if (eIconGroup == EIconGroup.Custom_icon)
            {
                // "#ffffff" has to be replaced before "#fff"; in the other order, "#ffffff" would
                // become "#575757fff". "white" is replaced wherever it appears in the text,
                // including inside longer words.
                toggleLightColoredMarkedIcon = originalSvg.Replace(_white, _tintColor);
                toggleLightColoredMarkedIcon = toggleLightColoredMarkedIcon.Replace(_shortWhite, _tintColor);
                toggleLightColoredMarkedIcon = toggleLightColoredMarkedIcon.Replace(_whiteName, _tintColor);
            }
            if (eIconGroup == EIconGroup.Predefined_icon_light)
            {
                toggleLightColoredMarkedIcon = originalSvg.Replace(_white, _tintColor);
                toggleLightColoredMarkedIcon = toggleLightColoredMarkedIcon.Replace(_shortWhite, _tintColor);
                toggleLightColoredMarkedIcon = toggleLightColoredMarkedIcon.Replace(_whiteName, _tintColor);
            }
            return toggleLightColoredMarkedIcon;
        }

        private void SaveIconOnDisk(string fileName, string svgContent)
        {
            // File.Create truncates an existing file. GetBytes does not emit the UTF-8 preamble,
            // so the file starts directly with the SVG text.
            using (FileStream fs = File.Create(fileName))
            {
                byte[] fileContent = (new UTF8Encoding(true)).GetBytes(svgContent);
                fs.Write(fileContent, 0, fileContent.Length);
            }
        }

        public IconDTO CreateIconsInformation(int iconId, string iconResourceId, bool isIconDefault, CategoryDTO category, string iconType)
        {
            (System.Net.IPAddress ipAddress, int port) = _galnotoInformation.GetGatewayParameters();
            // Enum.Parse throws ArgumentException for a type name that EIconType does not define.
            var eIconType = Enum.Parse<EIconType>(iconType);
            return new IconDTO
            (
                iconId,
                iconResourceId,
                isIconDefault,
                CreateIconLink(ipAddress, port, iconResourceId, iconType, nameof(EIconGroup.Predefined_icon_light), isIconDefault),
                CreateIconLink(ipAddress, port, iconResourceId, iconType, nameof(EIconGroup.Predefined_icon_dark), isIconDefault),
                CreateIconLink(ipAddress, port, iconResourceId, iconType, nameof(EIconGroup.Custom_icon), isIconDefault),
                CreateThumbnailLink(ipAddress, port, iconResourceId, iconType, isIconDefault),
                GenerateTranslationNames(iconResourceId, isIconDefault),
                CreateCategoryInformation(category.Id, category.ResourceId, category.IsDefault, category.CategoryType),
                (int)eIconType
            );
        }

        /// <summary>
        /// Builds translations the same way as icon names, so default categories get localized
        /// names and others repeat their resource id.
        /// </summary>
        public CategoryDTO CreateCategoryInformation(int id, string categoryResourceId, bool isDefault, int type)
        {
            return new CategoryDTO
            (
                id,
                isDefault,
                categoryResourceId,
                GenerateTranslationNames(categoryResourceId, isDefault),
                type
            );
        }

        private List<Translation> GenerateTranslationNames(string resourceId, bool isDefault)
        {
            // Default entries get one localized name per language in _defaultLanguages order (de,
            // de-CH, en). Custom entries use the raw resource id as the name in all three.
            if (isDefault)
            {
                return _defaultLanguages.Select(x => new Translation(x, LocalizeIconNames.GetCurrentCultureTranslation(resourceId, x))).ToList();
            }
            else
            {
                return _defaultLanguages.Select(x => new Translation(x, resourceId)).ToList();
            }
        }

        private string CreateIconLink(System.Net.IPAddress ipAddress, int port, string resourceId, string iconType, string iconVariant, bool isIconDefault)
        {
            return $"https://{ipAddress}:{port}/Galnoto7Outdoor/GALNOTO.IconRepository/{iconType}{resourceId}/{iconVariant}{(isIconDefault ? ".svg" : string.Empty)}";
        }

        private string CreateThumbnailLink(System.Net.IPAddress ipAddress, int port, string resourceId, string iconType, bool isIconDefault)
        {
            // Only background images get a thumbnail link; every other type gets null in the DTO.
            if (iconType == EIconType.BackgroundImage.ToString())
            {
                return $"https://{ipAddress}:{port}/Galnoto7Outdoor/GALNOTO.IconRepository/{iconType}{resourceId}/thumbnail{(isIconDefault ? ".svg" : string.Empty)}";
            }
            return null;
        }

        public void HandleRemovingIcon(int iconId)
        {
            _smartHomeIconHandler.HandleIconRemoved(iconId);
        }

        private FileInfo FindImageByName(string directory, string query)
        {
            // Takes the first file whose text before the first dot equals query, in the order
            // Directory.GetFiles returns them. For example, "sky.v2.png" matches "sky". Returns
            // null if nothing matches.
            var files = Directory.GetFiles(directory).Select(x => new FileInfo(x)).ToList();
            return files.FirstOrDefault(x => x.Name.Split('.')[0] == query);
        }

        private string GetNewImageNameByName(string path, string name)
        {
            try
            {
                // Picks the newest file starting with the base name and adds one to the first run
                // of digits in its name. For example, with "sky.png" and a newer "sky_2.png", the
                // result is "sky_3.png"; if the newest is "sky.png", no digits are found and the
                // result is "sky_1.png".
                var imageWithSameNameFiles = new DirectoryInfo(path).GetFiles($"{name.Split('.')[0]}*");
                var lastCreatedImageWithSameName = imageWithSameNameFiles.OrderByDescending(x => x.CreationTime).First();
                var index = Regex.Match(lastCreatedImageWithSameName.Name, @"([0-9]+)").Value.Replace(".", "");
                // The extension is the second dot-separated part of name, so a name without a dot
                // throws here and falls into the catch.
                return $"{name.Split('.')[0]}" + "_" + $"{(Convert.ToInt32(string.IsNullOrEmpty(index) ? "0" : index) + 1).ToString()}" + $".{name.Split('.')[1]}";
            }
            catch (Exception ex)
            {
                // Any failure, such as no matching file or no extension, returns the name
                // unchanged instead of throwing.
                _logger.Error("Error getting new image name: ", ex);
                //maybe there is no second with the same name because it was deleted
                return name;
            }
        }

        public Stream GetIconZipFile(string iconType)
        {
            try
            {
                // The zip name is the icon type plus the shared extension, under the same root
                // used for uploads.
                var iconZipFilePath = Path.Combine(_currentPath, VariantContants.iconPath, iconType + VariantContants.zipExtension);

                if (!File.Exists(iconZipFilePath))
                {
                    _logger.Error($"Zip-file not found: {iconZipFilePath}");
                    // A missing file yields null, but any other error yields Stream.Null, so
                    // callers must handle both.
                    return null;
                }

                // The caller owns and must dispose the returned stream; FileShare.Read lets other
                // readers open the same zip meanwhile.
                return new FileStream(iconZipFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception ex)
            {
                _logger.Error("Error getting icon Zip-File: ", ex);
                return Stream.Null;
            }
        }

        public FileInfo GetIconFileInfo(string iconType, string storageType, string resourceId, string variant)
        {
            //Prepare base path: standard or external
            var basePath = storageType == StorageType.IconRepository ? Environment.CurrentDirectory : _currentPath;
            basePath = Path.Combine(basePath, StorageDirectories.IconRepositoryName);

            string fileExtension;

            if (iconType == EIconType.YouviIcon.ToString())
            {
                // For this icon type, the suffix appended to resourceId is the
                // Predefined_icon_dark constant, not a fixed ".svg".
                fileExtension = VariantContants.Predefined_icon_dark;

                // Custom storage reads from the source folder and any other storage reads from the
                // dark-mode source folder. The thumbnail variant ignores this choice.
                string iconGroupSubPath = storageType == StorageType.Custom ? StorageDirectories.IconRepositorySourceName : StorageDirectories.IconRepositorySourceDarkModeName;

                if (variant == VariantContants.Custom_icon_thumbnail)
                {
                    basePath = Path.Combine(basePath, StorageDirectories.CustomIconName, StorageDirectories.ThumbnailsName);
                }
                else
                {
                    basePath = Path.Combine(basePath, StorageDirectories.CustomIconName, iconGroupSubPath, StorageDirectories.CustomIconName);
                }
            }
            else
            {
                // Every type other than YouviIcon is treated as a background image, with the
                // Custom_icon_thumbnail constant as its suffix.
                fileExtension = VariantContants.Custom_icon_thumbnail;
                if (variant == EIconType.BackgroundImage.ToString())
                {
                    basePath = Path.Combine(basePath, StorageDirectories.BackgroundImagesName, StorageDirectories.ThumbnailsName);
                }
                else
                {
                    basePath = Path.Combine(basePath, StorageDirectories.BackgroundImagesName);
                }
            }

            //try to find path for svg or png
            string filePath = Path.Combine(basePath, resourceId + fileExtension);
            // An exact name with the suffix wins. Otherwise, any file whose base name equals
            // resourceId is returned, whatever its extension, or null if there is none.
            if (File.Exists(filePath))
            {
                return new FileInfo(filePath);
            }

            return FindImageByName(basePath, resourceId);
        }
    }
}

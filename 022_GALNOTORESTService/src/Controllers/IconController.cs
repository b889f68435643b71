/*
 * Exposes the HTTP API for icons and icon categories: listing, uploading, updating and deleting
 * them, serving single icon files and zip archives, and reporting a change timestamp. Records are
 * read and written through _iconProvider, while _iconsService stores and deletes the files on disk
 * and builds the response DTOs. After a successful change, a WebSocketModel describing it is
 * broadcast through _webSocketService. Icon add, update and remove also record the current UTC
 * time through _iconsConfigurationProvider, and IconsTimeStampInformation returns that value.
 * Handlers log unexpected exceptions and answer 500, except GetIcon, which rethrows.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.IconRepository.Models;
using GALNOTO.IconRepository.Services.IconsService;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public class IconController : ControllerBase
    {
         private readonly IIconService _iconsService;
         private readonly IIconProvider _iconProvider;
         private readonly IWebSocketService _webSocketService;
         private readonly IIconsConfigurationProvider _iconsConfigurationProvider;
         /// <summary>
         /// Static, so every controller instance writes to the same logger.
         /// </summary>
         private static readonly LogManagerFactory Logger = LogManager.GetLogger<IconController>();
         public IconController(IIconService iconsService, IIconProvider iconProvider, IWebSocketService webSocketService, IIconsConfigurationProvider iconsConfigurationProvider)
         {
             this._iconsService = iconsService;
             this._iconProvider = iconProvider;
             this._webSocketService = webSocketService;
             _iconsConfigurationProvider = iconsConfigurationProvider;
         }

        /// <summary>
        /// Select is deferred, so CreateIconsInformation runs while the framework serializes the Ok
        /// result, after this method has already returned.
        /// </summary>
        [HttpGet]
        [Route("api/v4/icons")]
        [ProducesResponseType(typeof(List<IconDTO>), StatusCodes.Status200OK)]
        public IActionResult IconsInformation()
        {
            try
            {
                List<Icon> iconsList = _iconProvider.ReadAllIcons();
                IEnumerable<IconDTO> iconDtos = iconsList.Select(icon => _iconsService.CreateIconsInformation(icon.Id, icon.ResourceName, icon.IsDefaultIcon,
                    new CategoryDTO(icon.Category.CategoryId, icon.Category.IsDefault, icon.Category.Name, (int)icon.Category.Type), icon.Type.ToString()));
                
                return Ok(iconDtos);
            }
            catch (Exception e)
            {
                Logger.Error("IconsService/ReadIconsList()", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: an unknown id gives 404 and a default icon gives 409. Files
        /// are deleted and clients notified only after RemoveIcon reports success; a false result
        /// gives 424.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpDelete]
        [Route("api/v4/icons")]
        public IActionResult DeleteIcon(int iconId)
        {
            try
            {
                Icon? iconToRemove = _iconProvider.FindIcon(iconId);

                if (iconToRemove is null)
                    return StatusCode(StatusCodes.Status404NotFound);

                if (iconToRemove.IsDefaultIcon)
                    return StatusCode(StatusCodes.Status409Conflict);

                // Runs before the record is removed, so it still runs when RemoveIcon later
                // returns false.
                _iconsService.HandleRemovingIcon(iconId);
            
                bool isRemoved = _iconProvider.RemoveIcon(iconId);
                if (isRemoved)
                {
                    // The broadcast carries only the removed id, because the record no longer
                    // exists.
                    _webSocketService.SendMessage("NetworkService.EventHandlers.SendUpdateId()",
                        new WebSocketModel(WebSocketEvents.Remove, new IconDTO(iconId)));
                    
                    // The stored type decides which file store is cleaned: YouviIcon uses
                    // DeleteGalnotoIcon, and every other type uses DeleteBackgroundImage, keyed by
                    // ResourceName.
                    if (iconToRemove.Type == EIconType.YouviIcon)
                        _iconsService.DeleteGalnotoIcon(iconToRemove.ResourceName);
                    else
                        _iconsService.DeleteBackgroundImage(iconToRemove.ResourceName);
                    
                    _iconsConfigurationProvider.UpdateTimeStamp(DateTime.UtcNow);
                }
                else
                    return StatusCode(StatusCodes.Status424FailedDependency);

                return Ok();
            }
            catch (Exception e)
            {
                Logger.Error("IconsService/DeleteIcon()", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Saves the uploaded file through the service, adds an icon record in the default
        /// category, broadcasts it and stamps the change time. Exception types map to different
        /// status codes.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("api/v4/icons/upload")]
        public async Task<IActionResult> UploadIcon([FromForm] IFormFile file, EIconType iconType)
        {
            // Both start empty so the catch blocks can log and clean up even when the failure
            // happens before they are assigned.
            string fullFilePath = string.Empty;
            string fileName = string.Empty;
            try
            {
                if (file is null)
                    return BadRequest();

                fullFilePath = file.FileName;
                // Keeps the text before the first dot; for example, "lamp.dark.svg" gives "lamp".
                fileName = file.FileName.Split('.')[0];

                // && binds tighter than ||, so the request is rejected when the body is not form
                // content, or when a YouviIcon lacks an svg extension. A background "photo.png"
                // passes this check.
                if (!Request.HasFormContentType || iconType == EIconType.YouviIcon && !IsIconSvgFormat(file.FileName))
                {
                    Logger.Info("Files should be compatible with svg format!");
                    return StatusCode(StatusCodes.Status406NotAcceptable);
                }

                // Category 0 of this code is the default category, which 010's seed stores under id 1 ("Category.None").
                var category = _iconProvider.FindCategory(0) ?? _iconProvider.ReadAllIconCategories().First(c => c.IsDefault);

                if (iconType == EIconType.YouviIcon)
                {
                    // The service returns the name it actually stored the file under, so fileName
                    // is re-derived from that result rather than from the client's name.
                    fullFilePath = await _iconsService.UploadGalnotoIcon(fullFilePath, file.OpenReadStream());
                    fileName = fullFilePath.Split('.')[0];
                }
                else
                {
                    fullFilePath = await _iconsService.UploadBackgroundImage(fullFilePath, file.OpenReadStream());
                    fileName = fullFilePath.Split('.')[0];
                }

                // The record's resource name is the stored name without its extension.
                Icon icon = _iconProvider.AddIcon(new Icon(fileName, category, iconType));

                // The category part of the response is built with id 0 and the upload's iconType
                // as its type, not with the stored category's own values.
                IconDTO iconDto = _iconsService.CreateIconsInformation(icon.Id, icon.ResourceName, icon.IsDefaultIcon,
                    new CategoryDTO(0, category.IsDefault, category.Name, (int)iconType), iconType.ToString());

                _webSocketService.SendMessage("NetworkService.EventHandlers.SendUpdateId()",
                    new WebSocketModel(WebSocketEvents.Add, iconDto));

                _iconsConfigurationProvider.UpdateTimeStamp(DateTime.UtcNow);

                return Ok(iconDto);
            }
            catch (BadImageFormatException)
            {
                Logger.Warn($"File {fileName} is not SVG format or does not have the xmlns:svg attribute or the height = width.");
                return StatusCode(StatusCodes.Status415UnsupportedMediaType);
            }
            catch (InvalidOperationException ex)
            {
                Logger.Warn($"File {fileName} {ex}");
                return StatusCode(StatusCodes.Status406NotAcceptable);
            }
            catch (Exception e)
            {
                Logger.Error("IconService/UploadIcon()", e);
                // Removes whatever file may already have been stored. For YouviIcon the full name
                // is passed; for other types the name without extension is passed.
                if (iconType == EIconType.YouviIcon)
                    _iconsService.DeleteGalnotoIcon(fullFilePath);
                else
                    _iconsService.DeleteBackgroundImage(fileName);                
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Looks up the icon by IconId and the target category by Category.Id, and returns 404 if
        /// either is missing. The new resource name and category replace the stored ones under the
        /// same id.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPut]
        [Route("api/v4/icons")]
        public IActionResult UpdateIcon(IconDTO icon)
        {
            try
            {
                Icon? iconToUpdate = _iconProvider.FindIcon(icon.IconId);

                if (iconToUpdate is null)
                {
                    Logger.Warn($"Icon {icon.ResourceId} not found!");
                    return StatusCode(StatusCodes.Status404NotFound);
                }

                IconCategory? iconCategory = _iconProvider.FindCategory(icon.Category.Id);
                if (iconCategory is null)
                {
                    return StatusCode(StatusCodes.Status404NotFound, "Category not found!");
                }
                Icon iconData = _iconProvider.UpdateIcon(new Icon(iconToUpdate.Id, icon.ResourceId, iconCategory));
                IconDTO updateIconDto = _iconsService.CreateIconsInformation(iconData.Id, iconData.ResourceName, iconData.IsDefaultIcon,
                    new CategoryDTO(iconData.Category.CategoryId, iconData.Category.IsDefault, iconData.Category.Name, (int)iconData.Category.Type), iconToUpdate.Type.ToString());
                _webSocketService.SendMessage("NetworkService.EventHandlers.SendUpdateId()",
                    new WebSocketModel(WebSocketEvents.Update, updateIconDto));
                _iconsConfigurationProvider.UpdateTimeStamp(DateTime.UtcNow);
                return Ok(updateIconDto);
            }
            catch (Exception ex)
            {
                Logger.Error("IconService/UpdateIcon()", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Anonymous endpoint. Both a null stream and Stream.Null from the service are treated as a
        /// missing archive.
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [Route("api/v4/icons/zip")]
        public IActionResult GetZip([FromQuery] string iconType)
        {
            try
            {
                Stream stream = _iconsService.GetIconZipFile(iconType);
                if (stream is null)
                {
                    return NotFound("Zip " + iconType + "_icons.zip not found!");
                }

                if (stream == Stream.Null)
                {
                    return NotFound("Zip " + iconType + "_icons.zip not found!");
                }

                string fileName = iconType + ".zip";
                // If the extension has no mapping, contentType stays null. The File result takes
                // the stream and disposes it after writing the response.
                new FileExtensionContentTypeProvider().TryGetContentType(fileName, out var contentType);                
                return File(stream, contentType, fileName);
            }
            catch (Exception e)
            {
                Logger.Error("IconService / Get icons Zip file from name", e);
                return StatusCode(StatusCodes.Status500InternalServerError, "Internal server error");
            }
        }

        /// <summary>
        /// Anonymous endpoint. The four route segments are handed unchanged to the service, which
        /// resolves them to a file on disk.
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [Route("api/v4/icons/{iconType}/{storageType}/{resourceId}/{variant}")]
        public IActionResult GetIcon(string iconType, string storageType, string resourceId, string variant)
        {
            try
            {
                FileInfo fileInfo = _iconsService.GetIconFileInfo(iconType, storageType, resourceId, variant);
                if (fileInfo is null) return null;
                var provider = new FileExtensionContentTypeProvider();

                // The content type is chosen from the resolved file's extension, not from the
                // request.
                provider.TryGetContentType(fileInfo.FullName, out string contentType);
                
                return PhysicalFile(fileInfo.FullName, contentType);
            }
            catch (Exception e)
            {
                Logger.Error("IconService / Get icon of IconServer", e);
                // Rethrows rather than answering 500, so the framework's exception handling
                // produces the response.
                throw;
            }
        }

        /// <summary>
        /// Category DTOs are also built lazily during serialization, as in IconsInformation.
        /// </summary>
        [HttpGet]
        [Route("api/v4/icons/category")]
        [ProducesResponseType(typeof(List<CategoryDTO>), StatusCodes.Status200OK)]
        public IActionResult CategoryIconsInformation()
        {
            try
            {
                List<IconCategory> categoriesIcons = _iconProvider.ReadAllIconCategories();
                var iconDtos = categoriesIcons.Select(icon => _iconsService.CreateCategoryInformation(icon.CategoryId, icon.Name, icon.IsDefault, (int)icon.Type));

                return Ok(iconDtos);
            }
            catch (Exception e)
            {
                Logger.Error("IconService/CategoriesIconCall()", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Category names must be unique: a match found by FindCategoryByName on ResourceId gives
        /// 409. New categories are always stored as non-default with id 0 passed in.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("api/v4/icons/category")]
        public IActionResult CreateIconCategory(CategoryDTO category)
        {
            try
            {
                var isNameFree = _iconProvider.FindCategoryByName(category.ResourceId);

                if (isNameFree != null)
                {
                    Logger.Warn($"Category {category.ResourceId} allready exist!");
                    return StatusCode(StatusCodes.Status409Conflict);
                }

                IconCategory categoryData = _iconProvider.AddIconCategory(new IconCategory(0, false, category.ResourceId, (EIconType)category.CategoryType));
                // The id comes from the stored record, but the name, default flag and type in the
                // response are echoed from the request.
                CategoryDTO newCategory = _iconsService.CreateCategoryInformation(categoryData.CategoryId, category.ResourceId, category.IsDefault, category.CategoryType);

                _webSocketService.SendMessage("NetworkService.EventHandlers.SendUpdateId()",
                    new WebSocketModel(WebSocketEvents.Add, newCategory));
                return Ok(newCategory);
            }
            catch (Exception e)
            {
                Logger.Error("IconService/CreateCategory", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// The stored category is replaced with the request's values, including IsDefault. The
        /// response is built from what UpdateconCategory returns.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPut]
        [Route("api/v4/icons/category")]
        public IActionResult UpdateIconCategory(CategoryDTO category)
        {
            try
            {
                var categoryToUpdate = _iconProvider.FindCategory(category.Id);

                if (categoryToUpdate is null)
                {
                    Logger.Warn($"Category {category.ResourceId} not found!");
                    return StatusCode(StatusCodes.Status404NotFound);
                }

                IconCategory categoryData = _iconProvider.UpdateconCategory(new IconCategory(category.Id, category.IsDefault, category.ResourceId, (EIconType)category.CategoryType));

                CategoryDTO newCategory = _iconsService.CreateCategoryInformation(categoryData.CategoryId, categoryData.Name, categoryData.IsDefault, (int)categoryData.Type);
                _webSocketService.SendMessage("NetworkService.EventHandlers.SendUpdateId()",
                    new WebSocketModel(WebSocketEvents.Update, newCategory));

                return Ok(newCategory);
            }
            catch (Exception ex)
            {
                Logger.Error("IconService/UpdateCategory()", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// An unknown id gives 404 and a default category gives 409. Otherwise clients are notified
        /// only when RemoveIconCategory reports true; a false result gives 424.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpDelete]
        [Route("api/v4/icons/category")]
        public async Task<IActionResult> DeleteCategory(int categoryId)
        {
            try
            {
                var categoryToRemove = _iconProvider.FindCategory(categoryId);

                if (categoryToRemove is null)
                {
                    return StatusCode(StatusCodes.Status404NotFound);
                }

                if (categoryToRemove.IsDefault)
                {
                    return StatusCode(StatusCodes.Status409Conflict);
                }

                bool isDeletedIcons = await _iconProvider.RemoveIconCategory(categoryId);

                if (isDeletedIcons)
                {
                    _webSocketService.SendMessage("NetworkService.EventHandlers.SendUpdateId()",
                        new WebSocketModel(WebSocketEvents.Remove, new CategoryDTO(categoryId)));

                    return Ok();
                }
                else
                    return StatusCode(StatusCodes.Status424FailedDependency);
            }
            catch (Exception e)
            {
                Logger.Error("IconService/DeleteCategory()", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Compares the text after the last dot with "svg", case-sensitively: "a.svg" passes,
        /// "a.SVG" fails, and a bare "svg" with no dot passes because the split yields that single
        /// segment.
        /// </summary>
        private bool IsIconSvgFormat(string fileName)
        {
            string[] splitFileName = fileName.Split('.');
            if (splitFileName[splitFileName.Length - 1] == "svg")
                return true;
            return false;
        }

        /// <summary>
        /// Returns the time last recorded by an icon upload, update or delete handled above.
        /// </summary>
        [HttpGet]
        [Route("api/v4/icons-timestamp")]
        [ProducesResponseType(typeof(DateTime), StatusCodes.Status200OK)]
        public IActionResult IconsTimeStampInformation()
        {
            try
            {
                var configurationData = _iconsConfigurationProvider.GetTimeStamp();
                return Ok(configurationData);
            }
            catch (Exception e)
            {
                Logger.Error("IconsService/IconsTimeStampInformation", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }
    }
}

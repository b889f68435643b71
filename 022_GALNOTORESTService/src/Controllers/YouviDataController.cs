/*
 * Serves the product's data endpoints under api/v4/youvi-data: product, platform and discovery
 * information, a backup download, and admin-only uploads for restoring data, installing modules
 * and feeding the updater. Backup and the three upload handlers set the shared
 * UserSettings.RestoreInProgress flag to true on entry and clear it in a finally block. A restore
 * streams each multipart file into its own timestamped temporary folder and may first copy
 * external-module files out of it. ProccessFile then extracts the archive, unprotects the inner
 * file and hands it to the data manager. Last, it either runs post-restore migration for the main
 * data or restarts the matching external module through the service manager's REST client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Primitives;
using Microsoft.Net.Http.Headers;
using TaldaLor.Crypto.Common.Utilities;
using TaldaLor.Crypto.RestClient;
using GALNOTO.Crypto.Middleware.Models;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.REST.Service.Models.YouiviModules;
using GALNOTO.REST.Service.Services.Discovery;
using GALNOTO.REST.Service.Services.ExternalModules;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.Updater;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Services.YouviData;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Models.YouviData;
using Utility = TaldaLor.Crypto.Common.Utilities.Utility;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// class <see cref="YouviDataController"/>
    /// YOUVI Daten
    /// </summary>
    [ApiController]
    public class YouviDataController : ControllerBase
    {
        /// <summary>
        /// Shared by every controller instance because it is static; all endpoints log through it.
        /// </summary>
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory _logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<YouviDataController>();
        private readonly IYouviDataManager _youviDataManager;
        private readonly IExternalModulesService _externalModulesService;
        private readonly IWebHostEnvironment _environment;
        private readonly IWebSocketService _webSocketService;
        private readonly IProjectsService _projectsService;
        private readonly IDiscoveryService _discoveryService;
        private readonly IUpdaterService _updaterService;
        private readonly IUserSettingsService _userSettingsService;
        /// <summary>
        /// Looked up in Restore: a CryptoManagerContainer must be cached under the middleware key
        /// prefix joined with the request's restore-type header value, or the restore is refused.
        /// </summary>
        private readonly CryptoMemoryCache _memoryCache;
        /// <summary>
        /// Timeout passed to the ProcessControl start request in ProccessFile, so waiting for a
        /// restarted external module is capped at 20 seconds.
        /// </summary>
        private TimeSpan _secondsSupossedService = TimeSpan.FromSeconds(20);

        private const int maxLoopIterations = 70;
        /// <summary>
        /// Built in the constructor against the local service manager; ProccessFile posts relative
        /// paths such as ProcessControl/Start/{name} through it.
        /// </summary>
        private RestClientCrypto _restClientCrypto;
        /// <summary>
        /// Uploaded restore files whose path contains this text get their external-module entries
        /// copied into the application folder before normal processing.
        /// </summary>
        private static readonly string databaseKnxProject = "DatabaseExternalModuleKNXProject";

        public YouviDataController(IYouviDataManager youviDataManager,
                                   IExternalModulesService externalModulesService,
                                   IWebSocketService webSocketService,
                                   IProjectsService projectsService,
                                   IDiscoveryService discoveryService,
                                   IWebHostEnvironment environment,
                                   RestClientCryptoContainer restClientCryptoContainer,
                                   CryptoMemoryCache cryptoMemoryCache,
                                   IUpdaterService updaterService,
                                   IUserSettingsService userSettingsService)
        {
            _youviDataManager = youviDataManager;
            _projectsService = projectsService;
            _memoryCache = cryptoMemoryCache;
            _environment = environment;
            _webSocketService = webSocketService;
            // The configuration is read every time a controller is constructed, and ASP.NET Core
            // creates controllers per request by default.
            YouviServicesConfiguration youviServicesConfiguration = YouviServicesConfigurationManager.Read();
            _restClientCrypto = restClientCryptoContainer.Instance($"http://localhost:{youviServicesConfiguration.ServiceManagerPort}");
            _updaterService = updaterService;
            _userSettingsService = userSettingsService;
            _externalModulesService = externalModulesService;
            _discoveryService = discoveryService;
        }

        /// <summary>
        /// method <see cref="Info"/>
        /// </summary>
        /// <returns>info of installed YOUVI product</returns>
        [HttpGet]
        [ProducesResponseType(typeof(YouviProductInfo), StatusCodes.Status200OK)]
        [Route("~/api/v4/youvi-data/info")]
        public IActionResult Info()
        {
            IActionResult actionResult;
            try
            {
                _logger.Info("Info called");
                // Any exception from the manager becomes a 500 whose body is the prefixed
                // exception message.
                actionResult = Ok(_youviDataManager.Info());
            }
            catch (Exception ex)
            {
                string message = "Info error: " + ex.Message;
                _logger.Error(message, ex);
                actionResult = StatusCode(StatusCodes.Status500InternalServerError, message);
            }
            return actionResult;
        }

        /// <summary>
        /// method <see cref="GetIsOnLinux"/>
        /// </summary>
        /// <returns>info if Youvi server is started on linux</returns>
        [HttpGet]
        [ProducesResponseType(typeof(bool), StatusCodes.Status200OK)]
        [Route("~/api/v4/youvi-data/on-linux")]
        public IActionResult GetIsOnLinux()
        {
            IActionResult actionResult;
            try
            {
                _logger.Info("Info called");
                // Reports true only when the runtime OS is Linux; Windows, macOS and others all
                // give false.
                actionResult = Ok(RuntimeInformation.IsOSPlatform(OSPlatform.Linux));
            }
            catch (Exception ex)
            {
                string message = "GetIsOnLinux error: " + ex.Message;
                _logger.Error(message, ex);
                actionResult = StatusCode(StatusCodes.Status500InternalServerError, message);
            }
            return actionResult;
        }

        /// <summary>
        /// method <see cref="DiscoveryInfo"/>
        /// </summary>
        /// <returns>info for discovery of YOUVI devices</returns>
        [HttpGet]
        [ProducesResponseType(typeof(YouviProductInfo), StatusCodes.Status200OK)]
        [Route("~/api/v4/youvi-data/discovery-info")]
        public IActionResult DiscoveryInfo()
        {
            IActionResult actionResult;
            try
            {
                // The discovery service builds the OS information object returned as-is in the 200
                // response.
                var response = _discoveryService.CreateYouviOsInformation();
                _logger.Info($"Youvi OS Information is", response);
                actionResult = Ok(response);
            }
            catch (Exception ex)
            {
                string message = "DiscoveryInfo error: " + ex.Message;
                _logger.Error(message, ex);
                actionResult = StatusCode(StatusCodes.Status500InternalServerError, message);
            }
            return actionResult;
        }

        /// <summary>
        /// method <see cref="Backup"/>
        /// </summary>
        /// <returns>backup of YOUVI data base</returns>
        [HttpGet]
        [Route("~/api/v4/youvi-data/backup")]
        public async Task<IActionResult> Backup()
        {
            try
            {
                // The flag is cleared in the finally block as soon as the result object is
                // returned, before the framework writes the file stream to the response.
                _userSettingsService.UserSettings.RestoreInProgress = true;
                // The download name uses the server's local date as eight digits (year, month,
                // day) between "YOUVI-" and ".ypk".
                string backupName = "YOUVI-" + DateTime.Now.Date.ToString("yyyyMMdd") + ".ypk";
                string backup = await _youviDataManager.Backup(RestoreConstants.YOUVI_DATA);

                // DeleteOnClose removes the generated backup file once the stream is disposed,
                // which happens after the framework has sent the response.
                var backupFileStream = new FileStream(backup, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.DeleteOnClose);
                // Range processing lets clients request byte ranges of the backup, for example to
                // resume an interrupted download.
                return new FileStreamResult(backupFileStream, "application/octet-stream")
                {
                    FileDownloadName = backupName,
                    EnableRangeProcessing = true
                };
            }
            catch (Exception e)
            {
                _logger.Error("Backup failed", e);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            finally
            {
                _userSettingsService.UserSettings.RestoreInProgress = false;
            }
        }

        /// <summary>
        /// method <see cref="Restore"/>
        /// </summary>
        /// <returns>state of restore of YOUVI data base</returns>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [DisableRequestSizeLimit]
        [Route("~/api/v4/youvi-data/restore")]
        public async Task<IActionResult> Restore()
        {
            try
            {
                _userSettingsService.UserSettings.RestoreInProgress = true;
                // All three conditions must hold: the header exists, has at least one value, and
                // names a cached CryptoManagerContainer; otherwise the else branch throws and the
                // outer catch returns 500.
                if (Request.Headers.TryGetValue(RestoreConstants.TypeRestore, out StringValues typeRestore) && typeRestore.Any() && _memoryCache.Cache.Get(CryptoMiddlewareConstants.CryptoManagerContainerKey + typeRestore.ToString()) is CryptoManagerContainer _)
                {
                    _logger.Info("Restore called");
                    // Checked before any directory is created, so a wrong content type leaves
                    // nothing on disk and returns 400.
                    if (!MultipartRequestHelper.IsMultipartContentType(Request.ContentType))
                    {
                        string error = $"Not a multipart request, content type is {Request.ContentType}";
                        _logger.Warn(error);
                        return BadRequest(error);
                    }
                    string tempDirectory = Path.Combine(_environment.ContentRootPath, RestoreConstants.YOUVI_TMP);
                    // A fresh timestamp per request keeps parallel or repeated restores from
                    // writing into the same folder.
                    string tempFileDirectory = Utility.GetCurrentTimeTimestamp100u();
                    // Layout is content root, then YOUVI_TMP, then YOUVI_TMP_FILE, then the
                    // timestamp folder; ProccessFile extracts into this same folder.
                    string unzipDirectory = Path.Combine(tempDirectory, RestoreConstants.YOUVI_TMP_FILE, tempFileDirectory);

                    Directory.CreateDirectory(unzipDirectory);
                    try
                    {
                        // The boundary comes from the Content-Type header and is bounded by the
                        // configured length constant.
                        string boundary = MultipartRequestHelper.GetBoundary(MediaTypeHeaderValue.Parse(Request.ContentType), RestoreConstants.DEFAULT_VALUE_MULTIPART_BOUNDARY_LENGTH);
                        var reader = new MultipartReader(boundary, HttpContext.Request.Body);

                        // Sections are read one at a time straight from the request body, so the
                        // whole upload is never buffered in memory.
                        var section = await reader.ReadNextSectionAsync();
                        while (section != null)
                        {
                            // Plain form fields fail the file-disposition test and are skipped;
                            // only file parts are stored and processed.
                            if (ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out ContentDispositionHeaderValue contentDisposition) && MultipartRequestHelper.HasFileContentDisposition(contentDisposition))
                            {
                                // Path.GetFileName drops any directory part of the client-supplied
                                // name, so "../../x.ypk" is written as "x.ypk" inside the
                                // temporary folder.
                                string targetFilePath = Path.Combine(unzipDirectory, Path.GetFileName(contentDisposition.FileName.Value));

                                // The using block closes the file before it is reopened as a zip
                                // archive below.
                                using (var targetStream = System.IO.File.Create(targetFilePath))
                                {
                                    await section.Body.CopyToAsync(targetStream);

                                    _logger.Info($"Uploaded file '{targetFilePath}'");
                                }

                                //START Decompress zip
                                try
                                {
                                    // Only uploads whose path contains the KNX project marker go
                                    // through this extra copy; other files go straight to
                                    // ProccessFile.
                                    if (targetFilePath.Contains(databaseKnxProject))
                                    {
                                        using var archive = ZipFile.OpenRead(targetFilePath);
                                        string workingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RestoreConstants.EXTERNAL_MODULE_START_DIR);
                                        // Entries are matched by the configured folder prefix,
                                        // ignoring case; entries with an empty Name are folder
                                        // entries and are skipped by the check that follows.
                                        foreach (ZipArchiveEntry entry in archive.Entries.Where(zae => zae.FullName.StartsWith(RestoreConstants.EXTERNAL_MODULE_DIR_TO_COPY, StringComparison.OrdinalIgnoreCase)))
                                            if (!string.IsNullOrEmpty(entry.Name))
                                            {
                                                // Cutting off the prefix gives the path relative to
                                                // the working directory, so entry
                                                // "<prefix>sub/a.dll" becomes "sub/a.dll".
                                                string pathSuffix = entry.FullName.Substring(RestoreConstants.EXTERNAL_MODULE_DIR_TO_COPY.Length);
                                                // GetFullPath resolves any ".." segments so the
                                                // containment check below sees the real target.
                                                string destinationPath = Path.GetFullPath(Path.Combine(workingDirectory, pathSuffix));
                                                // Entries that would resolve outside the working
                                                // directory are logged and skipped; the remaining
                                                // entries are still extracted.
                                                if (!IsInsideDirectory(workingDirectory, destinationPath))
                                                {
                                                    _logger.Warn($"Skipping archive entry '{entry.FullName}' outside of '{workingDirectory}'");
                                                    continue;
                                                }
                                                // Creates the nested folders the entry needs,
                                                // because ExtractToFile does not create them.
                                                Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                                                // The true argument overwrites files that already
                                                // exist at the destination.
                                                entry.ExtractToFile(destinationPath, true);
                                                _logger.Info(RestoreConstants.EXTERNAL_MODULE_MOVE_DIRECTORY + pathSuffix);
                                            }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed copy is only logged: the restore goes on and
                                    // ProccessFile still handles the same uploaded file.
                                    _logger.Error(RestoreConstants.EXTERNAL_MODULE_MOVE_FAIL, ex);
                                }
                                //END Decompress zip

                                await ProccessFile(targetFilePath, RestoreConstants.YOUVI_DATA);
                            }
                            // Loops until the reader returns null after the closing boundary, so
                            // every file part of the request is restored in order.
                            section = await reader.ReadNextSectionAsync();
                        }
                        //remove the temp dir
                        Directory.Delete(unzipDirectory, true);

                        // Reached only after the temporary folder has been deleted; an exception
                        // in the loop jumps to the catch below and skips that deletion.
                        return Ok();
                    }
                    catch (Exception ex)
                    {
                        // This inner catch turns every processing error into 500, so the outer
                        // catch only sees failures from the header check or from creating the
                        // folder.
                        _logger.Error("Restore failed", ex);
                        return StatusCode(StatusCodes.Status500InternalServerError);
                    }
                    finally
                    {
                        _logger.Info("Restore call done");
                    }
                }
                else
                {
                    // Thrown on purpose so the outer catch logs the reason and answers 500.
                    throw new Exception($"The header {RestoreConstants.TypeRestore} is not set or there is now PrefixId  with the value {typeRestore.ToString()}");
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Restore failed", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            finally
            {
                try
                {
                    // Wrapped in its own try so that an error while clearing the flag is logged
                    // instead of escaping the finally block.
                    _userSettingsService.UserSettings.RestoreInProgress = false;
                }
                catch (Exception ex)
                {
                    _logger.Error("Restore failed", ex);
                }
            }
        }

        /// <summary>
        /// Compares the two full paths by their relative path. With base "/app/mods",
        /// "/app/mods/a/b.dll" gives "a/b.dll" and returns true. "/app/other" gives "../other" and
        /// returns false. The base itself gives "." and returns true. A path on another Windows
        /// drive stays rooted and returns false.
        /// </summary>
        private static bool IsInsideDirectory(string baseDirectory, string path)
        {
            string relativePath = Path.GetRelativePath(Path.GetFullPath(baseDirectory), Path.GetFullPath(path));
            return relativePath != ".."
                && !relativePath.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
                && !relativePath.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal)
                && !Path.IsPathRooted(relativePath);
        }

        /// <summary>
        /// The guid argument is passed to the unprotect and restore calls and also decides the
        /// branch: when the name prefix equals it, the main data was restored. Restore always
        /// passes RestoreConstants.YOUVI_DATA. The archive must hold at least one entry, since an
        /// empty archive makes the name lookup fail.
        /// </summary>
        private async Task ProccessFile(string restoreFile, string guid)
        {
            try
            {
                string timestamp = Utility.GetCurrentTimeTimestamp100u();
                string restoreDirectory = Path.GetDirectoryName(restoreFile);
                string protectedFile = null;
                using (ZipArchive archive = ZipFile.OpenRead(restoreFile))
                {
                    // Only the first entry's file name is kept; it is taken as the protected
                    // payload that the archive extraction places in the same folder.
                    protectedFile = Path.Combine(restoreDirectory, archive.Entries.FirstOrDefault().Name);
                }
                // This ExtractToDirectory overload does not overwrite, so it throws if a file with
                // an entry's name already exists in the folder.
                ZipFile.ExtractToDirectory(restoreFile, restoreDirectory);

                String fileName = Path.GetFileName(protectedFile);
                // Keeps everything before the last occurrence of the marker constant. If the
                // marker is missing, LastIndexOf gives -1, Substring throws, and the error reaches
                // the catch below.
                string prefix = fileName.Substring(0, fileName.LastIndexOf(RestoreConstants.DEFAULT_VALUE_LAST_INDEXOF));
                // The output name is prefix, then timestamp, then the unzip suffix constant, so
                // repeated restores of the same prefix do not collide.
                string unzipRestoreFilePath = Path.Combine(restoreDirectory, prefix + timestamp + RestoreConstants.YOUVI_UNZIP);

                // The uploaded archive is no longer needed once its entries are on disk.
                System.IO.File.Delete(restoreFile);

                // Reads the protected file and writes the result to unzipRestoreFilePath, passing
                // the guid as the third argument; the protected file is deleted right after.
                await TaldaLor.Crypto.Common.Utilities.CryptoHelper.UnprotectFileContent(protectedFile, unzipRestoreFilePath, guid);

                System.IO.File.Delete(protectedFile);

                // The manager gets the guid, the prefix and the unprotected file; that file is
                // deleted once the call completes.
                await _youviDataManager.RestoreData(guid, prefix, unzipRestoreFilePath);
                System.IO.File.Delete(unzipRestoreFilePath);

                // A prefix equal to the guid marks the main data; any other prefix is treated as
                // the database name of an external module.
                if (prefix == guid)
                {
                    // Order matters here: external module databases are dropped, then migration
                    // runs on the restored data, then the module status is refreshed (Windows
                    // only) and plugin versions are updated.
                    _youviDataManager.DropExternalModuleDatabases();
                    await _youviDataManager.StartMigrationAfterRestore();

                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                    {
                        _externalModulesService.UpdateExternalModulesInstallationStatus();
                    }
                    _youviDataManager.UpdatePluginVersionAfterRestore();
                }
                else
                {
                    try
                    {
                        //start external modules
                        var infoExternalModuleConfig = _externalModulesService.GetByDatabaseName(prefix);
                        // An unknown module yields null, and the null-conditional checks then skip
                        // both the credential and the restart steps without error.
                        if (infoExternalModuleConfig?.DatabaseConnection != null)
                        {
                            _externalModulesService.ReconfigureUserCredentials(infoExternalModuleConfig.DatabaseConnection.Schema, infoExternalModuleConfig.DatabaseConnection.UserName, infoExternalModuleConfig.DatabaseConnection.Password);
                        }

                        if (infoExternalModuleConfig?.ExternalModuleProcessConfiguration != null)
                        {
                            // Asks the service manager to start the module's process by name,
                            // within the 20-second timeout; the response is not inspected.
                            var backupProcess = await _restClientCrypto.Post<object>($"ProcessControl/Start/{infoExternalModuleConfig.ExternalModuleProcessConfiguration.ProcessName}", infoExternalModuleConfig.ExternalModuleProcessConfiguration.ProcessName, _secondsSupossedService, null, null, null);
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors while reconfiguring or restarting a module are only logged, so
                        // the restore of that file still counts as successful.
                        _logger.Error($"Error while starting the the program {prefix} in the restore", e);
                    }
                }

            }
            catch (Exception ex)
            {
                // Rethrown after logging so that Restore's inner catch answers 500 for this
                // request.
                _logger.Error("Error while updating the file. See internal exception", ex);
                throw;
            }
        }

        /// <summary>
        /// method <see cref="UploadInstallFile"/>
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [DisableRequestSizeLimit]
        [Route("~/api/v4/youvi-data/upload-install-file")]
        public async Task<IActionResult> UploadInstallFile([FromForm] string applicationId = null, [FromForm] string applicationDllName = null)
        {
            try
            {
                // Set before the content-type check, so even the 400 path runs through the finally
                // block that clears it.
                _userSettingsService.UserSettings.RestoreInProgress = true;

                _logger.Info("UploadInstallFile called");
                if (!MultipartRequestHelper.IsMultipartContentType(Request.ContentType))
                {
                    string error = "";
                    error = $"Not a multipart request, content type is {Request.ContentType}";
                    _logger.Warn(error);
                    return BadRequest(error);
                }

                // On Linux uploads go to the fixed data folder from the shared constants;
                // elsewhere they go under the content root.
                string tempDirectory = RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? GALNOTO.MessageBus.Common.Constants.LinuxYouviDataFolder : _environment.ContentRootPath;
                string multipartSubDirectory = Path.Combine(tempDirectory, Installation.YOUVI_TMP);

                Directory.CreateDirectory(multipartSubDirectory);

                _logger.Info($"UploadInstallFile using temporary folder {multipartSubDirectory}");

                List<string> tempUploadedFiles = new List<string>();
                var provider = new MultipartFormDataStreamProvider(multipartSubDirectory);
                try
                {
                    string boundary = MultipartRequestHelper.GetBoundary(MediaTypeHeaderValue.Parse(Request.ContentType), Installation.DEFAULT_VALUE_MULTIPART_BOUNDARY_LENGTH);
                    var reader = new MultipartReader(boundary, HttpContext.Request.Body);
                    // Overwritten for each file part, so only the last file's result counts: if
                    // the first install succeeds and the second fails, the request ends with 500.
                    bool installSuccessful = false;
                    var section = await reader.ReadNextSectionAsync();
                    while (section != null)
                    {
                        if (ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out ContentDispositionHeaderValue contentDisposition) && MultipartRequestHelper.HasFileContentDisposition(contentDisposition))
                        {
                            // As in Restore, GetFileName strips any client-supplied directory part
                            // from the stored name.
                            string targetFilePath = Path.Combine(multipartSubDirectory, Path.GetFileName(contentDisposition.FileName.Value));

                            // Recorded before writing, so the finally block below also removes a
                            // partly written file.
                            tempUploadedFiles.Add(targetFilePath);

                            using (var targetStream = System.IO.File.Create(targetFilePath))
                            {
                                await section.Body.CopyToAsync(targetStream);

                                _logger.Info($"UploadInstallFile Uploaded file '{targetFilePath}'");
                            }

                            _logger.Info($"UploadInstallFile start installation of file '{targetFilePath}'");

                            // InstallModule deletes the file itself in its finally block, whether
                            // the install succeeds or throws.
                            installSuccessful = InstallModule(targetFilePath, applicationId, applicationDllName);
                        }

                        section = await reader.ReadNextSectionAsync();
                    }
                    // A request with no file part leaves this false and also ends with 500.
                    if (installSuccessful)
                    {
                        return Ok();
                    }
                    else
                    {
                        throw new Exception("Failed to install Application");
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error("UploadInstallFile failed", ex);
                    return StatusCode(StatusCodes.Status500InternalServerError);
                }
                finally
                {
                    // File.Delete does not throw when the file is already gone, so files
                    // InstallModule already removed are harmless here.
                    foreach (string fileName in tempUploadedFiles)
                    {
                        System.IO.File.Delete(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Restore failed", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            finally
            {
                try
                {
                    _userSettingsService.UserSettings.RestoreInProgress = false;
                }
                catch (Exception ex)
                {
                    _logger.Error("Restore failed", ex);
                }
            }
        }


        /// <summary>
        /// method <see cref="UploadUpdaterContainer"/>
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [DisableRequestSizeLimit]
        [Route("~/api/v4/youvi-data/updater-container")]
        public async Task<IActionResult> UploadUpdaterContainer()
        {
            try
            {
                _userSettingsService.UserSettings.RestoreInProgress = true;
                // Always uses the content root, unlike UploadInstallFile, which switches folders
                // on Linux.
                string tempDirectory = _environment.ContentRootPath;
                string multipartSubDirectory = Path.Combine(tempDirectory, Updater.YOUVI_TMP);
                Directory.CreateDirectory(multipartSubDirectory);

         
                List<string> tempUploadedFiles = new List<string>();
                var provider = new MultipartFormDataStreamProvider(multipartSubDirectory);
                try
                {
                    // The content type is not checked first here; if the boundary cannot be read,
                    // the error goes to the catch below and returns 500.
                    string boundary = MultipartRequestHelper.GetBoundary(MediaTypeHeaderValue.Parse(Request.ContentType), Installation.DEFAULT_VALUE_MULTIPART_BOUNDARY_LENGTH);
                    var reader = new MultipartReader(boundary, HttpContext.Request.Body);
                    var section = await reader.ReadNextSectionAsync();
                    while (section != null)
                    {
                        if (ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out ContentDispositionHeaderValue contentDisposition) && MultipartRequestHelper.HasFileContentDisposition(contentDisposition))
                        {
                            string targetFilePath = Path.Combine(multipartSubDirectory, Path.GetFileName(contentDisposition.FileName.Value));

                            tempUploadedFiles.Add(targetFilePath);

                            using (var targetStream = System.IO.File.Create(targetFilePath))
                            {
                                await section.Body.CopyToAsync(targetStream);
                            }
                            // Each file is handed to the updater as soon as it has been fully
                            // written and closed.
                            _updaterService.Update(targetFilePath);
                            targetFilePath = null;
                        }
                        section = await reader.ReadNextSectionAsync();
                    }
                    // Returns 200 after the loop no matter how many file parts, if any, were
                    // received.
                    return Ok();
                }
                catch (Exception ex)
                {
                    _logger.Error("UploadInstallUpdaterContainer failed", ex);
                    return StatusCode(StatusCodes.Status500InternalServerError);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Restore failed", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            finally
            {
                try
                {
                    _userSettingsService.UserSettings.RestoreInProgress = false;
                }
                catch (Exception ex)
                {
                    _logger.Error("Restore failed", ex);
                }
            }
        }


        /// <summary>
        /// Returns the manager's install result and rethrows any exception unchanged; in both cases
        /// the finally block deletes the installation file if it still exists.
        /// </summary>
        private bool InstallModule(string fileName, string applicationId = null, string applicationDllName = null)
        {
            try
            {
                return _youviDataManager.InstallFile(fileName, applicationId, applicationDllName);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (System.IO.File.Exists(fileName))
                {
                    _logger.Info("UploadInstallFile Delete installation file of file " + fileName);
                    System.IO.File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// method <see cref="GetInstalledDependecies"/>
        /// </summary>
        [HttpGet]
        [Route("~/api/v4/youvi-data/installed-dependencies")]
        public IActionResult GetInstalledDependecies()
        {
            try
            {
                // The manager's dependency list is returned as-is; failures give 500 with no body.
                return Ok(_youviDataManager.GetInstalledYOUVIDependencies());
            }
            catch (Exception ex)
            {
                _logger.Error("GetInstalledDependecies", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// method <see cref="GetCompatibleModulesInfo"/>
        /// </summary>
        [HttpGet]
        [ProducesResponseType(typeof(List<YouviModuleDTO>), StatusCodes.Status200OK)]
        [Route("~/api/v4/youvi-data/compatible-modules")]
        public async Task<IActionResult> GetCompatibleModulesInfo()
        {
            try
            {
                // The manager supplies the module DTO list returned in the 200 response.
                var compatibleModuleDtos = await _youviDataManager.GetYouviModuleInfo();
                return Ok(compatibleModuleDtos);
            }
            catch (Exception ex)
            {
                // The exception message is appended directly, with no separator, and is returned
                // to the client in the 500 body.
                var error = "UploadInstallFile failed" + ex.Message;
                _logger.Error(error, ex);
                return StatusCode(StatusCodes.Status500InternalServerError, error);
            }
        }
    }
}

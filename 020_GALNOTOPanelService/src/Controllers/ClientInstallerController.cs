/*
 * Exposes HTTP endpoints that report client application versions and installed dependencies, and
 * that accept multipart uploads of updater-container and visu packages. Both upload actions follow
 * the same path: reject non-multipart requests, create a timestamped folder under the content
 * root's Uploads directory, stream each file section of the body to disk, then pass the saved path
 * to IClientInstallerService and turn its boolean result into 200 or 500. Files written during a
 * request are deleted in a finally block. The updater upload first kills the updater container
 * process and removes earlier updater_container_ folders, while the visu upload removes its own
 * folder afterwards.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Net.Http.Headers;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using GALNOTO.PanelService.Helpers;
using GALNOTO.PanelService.Services.ClientInstaller;

namespace GALNOTO.PanelService.Controllers
{
    [ApiController]
    [Route("api/v1/client-update")]
    public class ClientInstallerController : ControllerBase
    {
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<ClientInstallerController>();

        private readonly IWebHostEnvironment _hostingEnvironment;
        private readonly IClientInstallerService _clientUpdateService;
        /// <summary>
        /// Passed together with the parsed Content-Type to MultipartRequestHelper.GetBoundary by
        /// both upload actions.
        /// </summary>
        private const int MULTIPART_BOUNDARY_LENGTH_LIMIT = 70;

        public ClientInstallerController(IWebHostEnvironment hostingEnvironment, IClientInstallerService clientUpdateService)
        {
            _hostingEnvironment = hostingEnvironment;
            _clientUpdateService = clientUpdateService;
        }

        /// <summary>
        /// Answers GET on the controller's base route with the service's version map; any exception
        /// is logged and reported as a bare 500.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult<Dictionary<string, Version>>> GetVersions()
        {
            try
            {
                var versions = await _clientUpdateService.GetApplicationVersions();

                return Ok(versions);
            }
            catch (Exception ex)
            {
                _logger.Error($"Getting Client versions failed.", ex);

                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpGet]
        [Route("/installed-dependencies")]
        public IActionResult GetInstalledDependecies()
        {
            return Ok(_clientUpdateService.GetInstalledYOUVIDependencies());
        }

        [HttpPost]
        [DisableRequestSizeLimit]
        public async Task<IActionResult> UploadUpdaterContainer()
        {
            _logger.Info("Uploading GALNOTO Updater Container requested.");

            if (!MultipartRequestHelper.IsMultipartContentType(Request.ContentType))
            {
                string errorMessage = $"Expected a multipart request, but got {Request.ContentType}";
                _logger.Warn(errorMessage);
                return BadRequest(errorMessage);
            }

            // Runs before old upload folders are deleted and before any new file is written for
            // this request.
            _clientUpdateService.KillUpdaterContainerProcess();

            var targetDirectoryPath = Path.Combine(_hostingEnvironment.ContentRootPath, "Uploads");
            if (!Directory.Exists(targetDirectoryPath))
                Directory.CreateDirectory(targetDirectoryPath);

            var pathInfo = new DirectoryInfo(targetDirectoryPath);
            var subdirs = pathInfo.GetDirectories();
            for (int i = 0; i < subdirs.Length; i++)
            {
                var subdir = subdirs[i];
                try
                {
                    // Only folders with this prefix are removed, so visu_ folders are left alone.
                    // A failed delete is logged and skipped, so one undeletable folder does not
                    // stop the upload.
                    if (subdir.Name.StartsWith("updater_container_"))
                    {
                        subdir.Delete(true);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Warn($"Temporary directory '{subdir.Name}' could not be deleted.", ex);
                }
            }

            // The folder name carries the local time to the second (yyyyMMdd_HHmmss). Two requests
            // within the same second share one folder, because CreateDirectory does nothing when
            // the folder exists. This method never deletes the folder itself; the sweep above
            // removes it on the next upload.
            var targetDirectory = Path.Combine(targetDirectoryPath, $"{"updater_container_"}{DateTime.Now.ToString("yyyyMMdd_HHmmss")}");
            Directory.CreateDirectory(targetDirectory);
            var createdUpdFilesPath = new List<string>();

            try
            {
                var boundary = MultipartRequestHelper.GetBoundary(MediaTypeHeaderValue.Parse(Request.ContentType), MULTIPART_BOUNDARY_LENGTH_LIMIT);
                var reader = new MultipartReader(boundary, HttpContext.Request.Body);
                var section = await reader.ReadNextSectionAsync();

                var fileCount = 0;
                while (section != null)
                {
                    ContentDispositionHeaderValue contentDisposition;
                    var hasContentDispositionHeader = ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out contentDisposition);

                    if (hasContentDispositionHeader)
                    {
                        // This check assumes that there's a file present without form data.
                        if (MultipartRequestHelper.HasFileContentDisposition(contentDisposition))
                        {
                            // Path.GetFileName keeps only the last segment of the client-supplied
                            // name, so "a/b/pkg.upd" is saved as pkg.upd directly inside
                            // targetDirectory. Two parts with the same name write to the same
                            // path, and the later one overwrites the earlier.
                            var currentUpdFile = Path.Combine(targetDirectory, Path.GetFileName(contentDisposition.FileName.Value));
                            createdUpdFilesPath.Add(currentUpdFile);

                            // The using block closes the stream before UpdateClientApplications
                            // runs, so the service receives a completely written file.
                            using (var targetStream = System.IO.File.Create(currentUpdFile))
                            {
                                await section.Body.CopyToAsync(targetStream);
                                _logger.Info("Copied the uploaded file {0}.", currentUpdFile);
                            }

                            var result = await _clientUpdateService.UpdateClientApplications(currentUpdFile);
                            // Only files the service reports as applied are counted. With two
                            // uploaded files where one returns false, fileCount ends at 1 and the
                            // request still succeeds.
                            if (result) 
                                fileCount++;
                        }
                    }

                    // Drain any remaining section body that has not been consumed and
                    // read the headers for the next section.
                    section = await reader.ReadNextSectionAsync();
                }

                if (fileCount == 0)
                {
                    // Also reached when the body holds no file sections at all. It is thrown
                    // inside the try, so the catch below turns it into a 500.
                    throw new Exception("No package file upload found.");
                }

                return Ok();
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to upload updater container file.", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            finally
            {
                // Runs on success and on failure. File.Delete does not throw for a path that no
                // longer exists, so a name listed twice is harmless.
                foreach (var tmpFile in createdUpdFilesPath)
                {
                    System.IO.File.Delete(tmpFile);
                }
            }
        }

        [Route("install-visu")]
        [HttpPost]
        [DisableRequestSizeLimit]
        public async Task<IActionResult> InstallVisu()
        {
            _logger.Info("Update GALNOTO Visu requested.");

            if (!MultipartRequestHelper.IsMultipartContentType(Request.ContentType))
            {
                string errorMessage = $"Expected a multipart request, but got {Request.ContentType}";
                _logger.Warn(errorMessage);
                return BadRequest(errorMessage);
            }

            var targetDirectoryPath = Path.Combine(_hostingEnvironment.ContentRootPath, "Uploads");
            if (!Directory.Exists(targetDirectoryPath))
                Directory.CreateDirectory(targetDirectoryPath);

            // Same Uploads root as the updater upload, but with a visu_ prefix, so the updater
            // sweep never touches these folders.
            var targetDirectory = Path.Combine(targetDirectoryPath, $"{"visu_"}{DateTime.Now.ToString("yyyyMMdd_HHmmss")}");
            Directory.CreateDirectory(targetDirectory);
            var createdUpdFilesPath = new List<string>();
            bool resultSuccess = false;

            try
            {
                var boundary = MultipartRequestHelper.GetBoundary(MediaTypeHeaderValue.Parse(Request.ContentType), MULTIPART_BOUNDARY_LENGTH_LIMIT);
                var reader = new MultipartReader(boundary, HttpContext.Request.Body);
                var section = await reader.ReadNextSectionAsync();

                while (section != null)
                {
                    ContentDispositionHeaderValue contentDisposition;
                    var hasContentDispositionHeader = ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out contentDisposition);

                    if (hasContentDispositionHeader)
                    {
                        // This check assumes that there's a file present without form data.
                        if (MultipartRequestHelper.HasFileContentDisposition(contentDisposition))
                        {
                            var currentUpdFile = Path.Combine(targetDirectory, Path.GetFileName(contentDisposition.FileName.Value));
                            createdUpdFilesPath.Add(currentUpdFile);

                            using (var targetStream = System.IO.File.Create(currentUpdFile))
                            {
                                await section.Body.CopyToAsync(targetStream);
                                _logger.Info("Copied the uploaded file {0}.", currentUpdFile);
                            }

                            // Overwritten for each file part, so only the last file's install
                            // result decides the response. If there is no file part, the value
                            // stays false and the request fails.
                            resultSuccess = await _clientUpdateService.InstallVisu(currentUpdFile);
                        }
                    }

                    // Drain any remaining section body that has not been consumed and
                    // read the headers for the next section.
                    section = await reader.ReadNextSectionAsync();
                }

                if (!resultSuccess)
                {
                    // Caught by the catch below and reported as a 500, the same as any I/O or
                    // parsing error.
                    throw new Exception("Installing has failed.");
                }

                return Ok();
            }
            catch (Exception ex)
            {
                _logger.Error("Failed to install GALNOTO Visu.", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
            finally
            {
                foreach (var tmpFile in createdUpdFilesPath)
                {
                    System.IO.File.Delete(tmpFile);
                }

                // Unlike the updater upload, this action removes its own folder recursively,
                // including anything else left in it.
                if (Directory.Exists(targetDirectory))
                    Directory.Delete(targetDirectory, true);
            }
        }
    }
}

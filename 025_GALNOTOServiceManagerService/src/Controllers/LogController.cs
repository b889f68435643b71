/*
 * Bundles the service's log files into a zip, deletes the logs on disk, and streams the zip back
 * as a download through two GET endpoints. The admin endpoint needs a key header, looks up that
 * caller's crypto session in the memory cache shared with the crypto middleware, and encrypts the
 * zip with the session's encryptor before sending it. The anonymous endpoint returns the plain
 * zip. Both write temporary files under the export path and delete them once the response stream
 * closes.
 */
using Ionic.Zip;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Caching.Memory;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Utilities;
using System.Net.Mime;
using GALNOTO.Crypto.Middleware.Models;
using GALNOTO.ServiceManager.Service.Attributes;
using GALNOTO.ServiceManager.Service.Services.OSHandler;
using GALNOTO.ServiceManager.Service.Util;

namespace GALNOTO.ServiceManager.Service.Controllers
{
    /// <summary>
    /// Controls all log operations
    /// </summary>
    public class LogController(IOSHandlerService osHandlerService, CryptoMemoryCache cryptoMemoryCache) : ControllerBase
    {
        /// <summary>
        /// Gives access to LogsService, which both endpoints use to list and then clear the log
        /// files.
        /// </summary>
        private IOSHandlerService osHandlerService = osHandlerService;
        /// <summary>
        /// Shared with the crypto middleware, which stores a session container under a constant
        /// prefix followed by the request's key header value.
        /// </summary>
        private readonly CryptoMemoryCache cryptoMemoryCache = cryptoMemoryCache;

        private static readonly LogManagerFactory log = LogManager.GetLogger<LogController>();

        /// <summary>
        /// Get logs as file
        /// </summary>
        /// <returns></returns>
        [Authorize(Policy = "Admins")]
        [HttpGet]
        [ProducesResponseType(typeof(ZipFile), StatusCodes.Status200OK)]
        [Route("~/api/v2/service-manager/logs")]
        public async Task<IActionResult> GetLogs()
        {
            log.Info($"try to get logs");

            string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RouteConfiguration.DefaultExportPath);
            // Random names keep concurrent requests from overwriting each other's temporary files:
            // this path holds the plain zip and the next one holds the encrypted output.
            string zipTempPath = Path.Combine(tempPath, Path.GetRandomFileName());
            string zipTempPathEncrypted = Path.Combine(tempPath, Path.GetRandomFileName());
            try
            {
                // Ensure directories exist
                Directory.CreateDirectory(tempPath);

                // A missing header leaves encryptionKey as empty StringValues, so Any() is false
                // and the request is refused.
                Request.Headers.TryGetValue(HttpHeader.Key, out var encryptionKey);
                if (!encryptionKey.Any())
                {
                    // when the key is empty -> request wasn't validated by the public api service
                    return Forbid();
                }

                // the crypto session of this request (stored by the crypto middleware at the handshake)
                CryptoManagerContainer? container = cryptoMemoryCache.Cache.Get(CryptoMiddlewareConstants.CryptoManagerContainerKey + encryptionKey.ToString()) as CryptoManagerContainer;
                // The "as" cast gives null both for a missing or expired entry and for an entry of
                // another type, and either case falls through to the Forbid at the end.
                if (container != null) {
                    // Create zip file with all logs.
                    using (ZipFile zip = new ZipFile())
                    {
                        // preserveDirHierarchy false with an empty archive directory places every
                        // log file at the zip root.
                        zip.AddFiles(osHandlerService.LogsService.GetLogs().Select(l => l.FullName), false, "");
                        zip.Save(zipTempPath);
                    }

                    // encrypt file with aes
                    await CryptoHelper.EncryptFile(zipTempPath, zipTempPathEncrypted, container.CryptoManager.CreateEncryptor());

                    // Cleanup temporary unencrypted zip file
                    System.IO.File.Delete(zipTempPath);

                    // Delete logs on disk
                    osHandlerService.LogsService.ClearLogs();

                    // Return file containing logs.
                    FileStream fileStream = new(zipTempPathEncrypted, FileMode.Open, FileAccess.Read, FileShare.Read, 4 * 1024, FileOptions.DeleteOnClose);
                    // The stream is opened with DeleteOnClose, so the encrypted file is removed
                    // once the result has been sent and the stream disposed; the logs were cleared
                    // only after encryption succeeded.
                    return new FileStreamResult(fileStream, MediaTypeNames.Application.Octet)
                    {
                        FileDownloadName = $"logs-{Utility.GetCurrentTimeTimestamp100u()}.zip"
                    };
                }

                // wrong or expired decrypt key
                return Forbid();
            } catch (Exception ex)
            {
                // Failures from zipping, encryption or clearing all end here, and the 500 response
                // carries no detail.
                log.Error($"Error while getting logs.", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        /// <summary>
        /// Get logs as file unprotected. USE ONLY FOR DOCKER!
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ProducesResponseType(typeof(ZipFile), StatusCodes.Status200OK)]
        [Route("~/api/v2/service-manager/logs-unprotected")]
        [AllowAnonymous]
        public IActionResult GetLogsUnprotected()
        {
            // Served without authorization and without encryption, unlike GetLogs.
            log.Info($"try to get logs (unprotected)");

            string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, RouteConfiguration.DefaultExportPath);
            string zipTempPath = Path.Combine(tempPath, Path.GetRandomFileName());
            try
            {
                // Ensure directories exist
                Directory.CreateDirectory(tempPath);

                // Create zip file with all logs.
                using (ZipFile zip = new ZipFile())
                {
                    zip.AddFiles(osHandlerService.LogsService.GetLogs().Select(l => l.FullName), false, "");

                    // The zip is saved before ClearLogs runs, so a failure while zipping leaves
                    // the logs on disk.
                    zip.Save(zipTempPath);
                }

                // Delete logs on disk
                osHandlerService.LogsService.ClearLogs();

                // Return file containing logs.
                FileStream fileStream = new(zipTempPath, FileMode.Open, FileAccess.Read, FileShare.Read, 4 * 1024, FileOptions.DeleteOnClose);
                // DeleteOnClose removes the plain zip after it has been streamed.
                return new FileStreamResult(fileStream, MediaTypeNames.Application.Octet)
                {
                    FileDownloadName = $"logs-{Utility.GetCurrentTimeTimestamp100u()}.zip"
                };
            }
            catch (Exception ex)
            {
                // Errors while zipping, clearing or opening the file produce a bare 500.
                log.Error($"Error while getting logs (unprotected).", ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }
    }
}

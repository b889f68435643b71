/*
 * Exposes the versioned project REST endpoints: a multipart upload that imports a project file,
 * reading and switching the current project, fetching one or all projects, and updating or
 * deleting a project. The import streams each file section of the request body into a Temp folder
 * under the content root. It needs a Partner header that matches a crypto entry in the shared
 * memory cache and accepts exactly one file, which it passes to the import service. Progress is
 * pushed through the web socket service, and every written file is deleted afterwards. The other
 * endpoints delegate to the projects service, where the shared current-project state lives, and
 * wrap results in ProjectViewModel.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Net.Http.Headers;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GALNOTO.Crypto.Middleware.Models;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.Import;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Controllers
{
    [ApiController]
    public class ProjectsController : ControllerBase
    {
        /// <summary>
        /// Static, so a single logger is shared by every controller instance, which ASP.NET Core
        /// creates once per request.
        /// </summary>
        private static readonly LogManagerFactory _log = LogManager.GetLogger<ProjectsController>();

        private readonly IProjectsService _projectsService;
        private readonly IImportService _importService;
        private readonly IWebHostEnvironment _hostingEnvironment;
        private readonly IWebSocketService _webSocketService;
        /// <summary>
        /// Partner crypto entries are read from this cache under the key "Partner_" plus the
        /// Partner header value.
        /// </summary>
        private readonly CryptoMemoryCache _cryptoMemoryCache;

        private const int _tokenExpire = 70;

        public ProjectsController(IProjectsService projectsService, IImportService importService, IWebHostEnvironment hostingEnvironment, IWebSocketService webSocketService, CryptoMemoryCache cryptoMemoryCache)
        {
            _projectsService = projectsService;
            _importService = importService;
            _hostingEnvironment = hostingEnvironment;
            _webSocketService = webSocketService;
            _cryptoMemoryCache = cryptoMemoryCache;
        }

        /// <summary>
        /// Admin-only upload; the size limit is lifted because the body is streamed section by
        /// section instead of being buffered by model binding.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [DisableRequestSizeLimit]
        [ProducesResponseType(typeof(ProjectViewModel), (int)HttpStatusCode.Accepted)]
        [Route("~/api/v4/projects")]
        public async Task<IActionResult> Import()
        {
            _log.Info("is executed.");
            // Times the whole import, but the elapsed time is logged only on the success path.
            var stopwatch = new Stopwatch();
            stopwatch.Start();

            // Rejects non-multipart requests before any folder is created or any body is read.
            if (!MultipartRequestHelper.IsMultipartContentType(Request.ContentType))
            {
                var msg = "Not a multipart content type: " + Request.ContentType;
                _log.Warn(msg);
                return BadRequest(msg);
            }

            // Files land in a Temp folder under the content root; CreateDirectory does nothing if
            // the folder already exists.
            var uploadPath = Path.Combine(this._hostingEnvironment.ContentRootPath, "Temp");
            Directory.CreateDirectory(uploadPath);
            var provider = new MultipartFormDataStreamProvider(uploadPath);
            // Every path is recorded before its file is created, so the finally block also removes
            // files that were only partly written.
            var uploadedFiles = new List<string>();

            try
            {
                // The boundary is read from the Content-Type header, and the framework's default
                // boundary length limit is passed to the helper.
                var boundary = MultipartRequestHelper.GetBoundary(MediaTypeHeaderValue.Parse(Request.ContentType), Microsoft.AspNetCore.Http.Features.FormOptions.DefaultMultipartBoundaryLengthLimit);
                var reader = new MultipartReader(boundary, HttpContext.Request.Body);
                var section = await reader.ReadNextSectionAsync();

                // the inserted authentication header
                Request.Headers.TryGetValue("Partner", out var partnerName);
                // partnerName is a StringValues, so Any() is false when the header is absent; for
                // a header value X the cache key is "Partner_X", and an entry of any type other
                // than CryptoManagerContainer counts as missing.
                var hasCrypto = partnerName.Any() && _cryptoMemoryCache.Cache.Get("Partner_" + partnerName.ToString()) is CryptoManagerContainer partner;
                if (!hasCrypto)
                {
                    // The throw is caught below, so a missing partner ends as a 500 with an
                    // "import failed" socket message, not a 400.
                    throw new Exception($"Missing partner '{partnerName.ToString()}'... no crypto found!");
                }

                while (section != null)
                {
                    ContentDispositionHeaderValue contentDisposition;
                    // Sections whose Content-Disposition cannot be parsed are skipped without
                    // error.
                    var hasContentDispositionHeader = ContentDispositionHeaderValue.TryParse(section.ContentDisposition, out contentDisposition);

                    if (hasContentDispositionHeader)
                    {
                        // Plain form fields are ignored; only sections that carry a file are
                        // written to disk.
                        if (MultipartRequestHelper.HasFileContentDisposition(contentDisposition))
                        {
                            _webSocketService.SendMessage("ReceiveTransferingUpdate", new WebSocketModel("Project transfering..."));

                            // GetFileName drops any directory part, so a supplied name like
                            // "../../a.zip" becomes "a.zip"; a missing file name gives null, which
                            // the check below rejects.
                            var fileName = Path.GetFileName(contentDisposition.FileName.Value);
                            var targetFilePath = Path.GetFullPath(Path.Combine(uploadPath, fileName ?? string.Empty));
                            // IsInsideFolder is a second guard after GetFileName, making sure the
                            // resolved path stays directly inside the upload folder.
                            if (string.IsNullOrEmpty(fileName) || !IsInsideFolder(uploadPath, targetFilePath))
                            {
                                throw new InvalidOperationException($"Invalid file name '{contentDisposition.FileName.Value}'!");
                            }
                            uploadedFiles.Add(targetFilePath);

                            // File.Create overwrites an existing file of the same name, so two
                            // sections with one name leave a single file but two list entries.
                            using (var targetStream = System.IO.File.Create(targetFilePath))
                            {
                                await section.Body.CopyToAsync(targetStream);
                            }
                            _log.Info($"Project path: {targetFilePath}");
                        }
                    }

                    section = await reader.ReadNextSectionAsync();
                }

                var count = uploadedFiles.Count;

                // Zero files also take this branch and report ToMuchProjectsImported, because the
                // check demands exactly one.
                if (count != 1)
                {
                    _log.Info("Count: {0}", count);
                    return BadRequest(new ImportResultDTO(EImportResult.ToMuchProjectsImported));
                }

                _webSocketService.SendMessage("ReceiveTransferingUpdate", new WebSocketModel("Project imported..."));

                // Each import gets a fresh Guid; the single temp path is handed over while the
                // file still exists, because deletion happens only in finally.
                var importResult = await _importService.Import(uploadedFiles.Single(), Guid.NewGuid(), false, "");

                if (importResult.ImportResult == EImportResult.Success)
                {
                    stopwatch.Stop();
                    _log.Info($"Import duration: {stopwatch.Elapsed}");

                    _webSocketService.SendMessage("ReceiveTransferingUpdate", new WebSocketModel("Project import finished!"));
                    _webSocketService.SendMessage("ReceiveTransferingUpdate", new WebSocketModel("Project transfered!"));
                    // The view model is built from the projects service's Current project, not
                    // from importResult, so the response reflects whatever project is current
                    // after the import.
                    return Ok(new ImportResultDTO(importResult.ImportResult, new ProjectViewModel(_projectsService.Current), importResult.IsUpdate));
                }

                _log.Info("Import failed.");

                _webSocketService.SendMessage("ReceiveTransferingUpdate", new WebSocketModel("Project import failed!"));
                return BadRequest(new ImportResultDTO(importResult.ImportResult));
            }
            catch (Exception ex)
            {
                _log.Error("Critical error during import execution!", ex);
                _webSocketService.SendMessage("ReceiveTransferingUpdate", new WebSocketModel("Project import failed!"));
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }
            finally
            {
                // Runs on every exit path, including the early BadRequest returns, so no upload is
                // left in Temp.
                foreach (var item in uploadedFiles)
                {
                    System.IO.File.Delete(item);
                }
            }
        }

        /// <summary>
        /// Resolves both paths and appends a trailing separator so that a sibling folder such as
        /// "Temp2" is not taken as inside "Temp"; the ordinal comparison is case-sensitive.
        /// </summary>
        private static bool IsInsideFolder(string folder, string filePath)
        {
            var basePath = Path.GetFullPath(folder);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.Ordinal);
        }

        [HttpGet]
        [DisableRequestSizeLimit]
        [ProducesResponseType(typeof(bool), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects/is-importing")]
        public IActionResult IsImporting()
        {
            // Returns the import service's flag, so a client can poll this endpoint while an
            // upload is running.
            return Ok(_importService.IsImporting);
        }

        [HttpGet]
        [ProducesResponseType(typeof(ProjectViewModel), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects/current")]
        public IActionResult GetCurrent()
        {
            _log.Info("is executed.");
            var project = _projectsService.Current;
            // No current project gives a 404 with a message, not an empty 200.
            if (project is null)
            {
                var message = $"No current project found!";
                _log.Info(message);
                return NotFound(message);
            }
            return Ok(new ProjectViewModel(project));
        }

        [Authorize(Policy = "Admins")]
        [HttpPut]
        [ProducesResponseType(typeof(ProjectViewModel), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects/current")]
        public IActionResult SetCurrent(int id)
        {
            IActionResult actionResult;
            try
            {
                _log.Info("id:{0}", id);

                var project = _projectsService.GetProject(id);

                if (project is null)
                {
                    var message = $"No projects found within database or invalid id:{id}";
                    _log.Info(message);
                    return NotFound(message);
                }

                // Current is read back after it is assigned, so a setter that refuses the project
                // shows up as a null and a 400 here.
                _projectsService.Current = project;
                project = _projectsService.Current;
                if (project is null)
                {
                    var warnText = $"Can not set current project! ({id})";
                    _log.Info(warnText);
                    return BadRequest(warnText);
                }

                _log.Debug("Project:{0}", project);

                actionResult = Ok(new ProjectViewModel(project));
            }
            catch (Exception ex)
            {
                var msg = $"Set project failed! {ex.Message}";
                actionResult = BadRequest(msg);
                _log.Error(msg, ex);
            }

            return actionResult;
        }

        [HttpGet]
        [ProducesResponseType(typeof(ProjectViewModel), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects/{id}")]
        public IActionResult Get(int id)
        {
            _log.Info("id:{0}", id);

            // A missing id and an empty database both yield null and the same 404 text.
            var project = _projectsService.GetProject(id);

            if (project is null)
            {
                var message = $"No projects found within database or invalid id:{id}";
                _log.Info(message);
                return NotFound(message);
            }

            return Ok(new ProjectViewModel(project));
        }

        [HttpGet]
        [ProducesResponseType(typeof(int), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects/current/level")]
        public IActionResult GetActiveProjectLevel()
        {
            _log.Info("is executed.");
            var project = _projectsService.Current;
            if (project is null)
            {
                _log.Warn("Can't process request, because of no active project availible!");
                return NotFound();
            }
            // The body is the current project's GroupAddressStyle alone; with no current project
            // the 404 has no body.
            return Ok(project.GroupAddressStyle);
        }

        [HttpGet]
        [ProducesResponseType(typeof(IEnumerable<ProjectViewModel>), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects")]
        public IActionResult GetAll()
        {
            _log.Info("");
            var projects = _projectsService.Projects;
            // Select is lazy, so view models are created during serialization of the response.
            return Ok(projects.Select(project => new ProjectViewModel(project)));
        }

        [Authorize(Policy = "Admins")]
        [HttpPut]
        [ProducesResponseType(typeof(ProjectViewModel), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects")]
        public IActionResult Update([FromBody] ProjectViewModel projectModel)
        {
            try
            {
                _log.Info("{0}", projectModel);

                // A null result from the service is treated as a rejected update and gives a 400
                // echoing the submitted model.
                var updatedProject = _projectsService.UpdateProjectInfo(projectModel);

                if (updatedProject == null)
                {
                    var message = $"Can't update project settings {projectModel}";
                    _log.Info(message);
                    return BadRequest(message);
                }

                return Ok(new ProjectViewModel(updatedProject));
            }
            catch (Exception ex)
            {
                var msg = $"Update project settings failed! {ex.Message}";
                _log.Error(msg, ex);
                return BadRequest(msg);
            }
        }

        [Authorize(Policy = "Admins")]
        [HttpDelete]
        [ProducesResponseType(typeof(ProjectViewModel), (int)HttpStatusCode.OK)]
        [Route("~/api/v4/projects/{id}")]
        public IActionResult Delete(int id)
        {
            try
            {
                _log.Info("id:{0}", id);

                // The deleted project is returned so the client can see what was removed; null
                // means nothing matched the id.
                var deletedProject = _projectsService.DeleteProject(id);

                if (deletedProject == null)
                {
                    var message = $"No projects found within database or invalid id:{id}";
                    _log.Info(message);
                    return NotFound(message);
                }

                return Ok(new ProjectViewModel(deletedProject));
            }
            catch (Exception ex)
            {
                var msg = $"Update project failed! {ex.Message}";
                _log.Error(msg, ex);
                return BadRequest(msg);
            }
        }
    }
}

/*
 * Imports a project file into the service, asking connected web-socket clients for a password, a
 * parsing option and an update confirmation as needed. It then stores the parsed data through the
 * projects service and announces the result on the message bus. Import drives the flow: it
 * decrypts any supplied password, checks whether the file's project GUID matches a stored project,
 * and retries an invalid-file rejection once with a derived password. Each client question is a
 * web-socket message answered by a reply whose ObjectId equals the request ID. If an installer
 * config file exists at construction, an import from it runs in the background and the file is
 * deleted afterwards.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.IO;
using System.Xml.Serialization;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.ETS.Project.Import;
using TaldaLor.ETS.Project.Import.Exceptions;
using TaldaLor.ETS.Project.Import.Model;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using TaldaLor.Common.Tasks;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.InstallerWrapper.App.Helpers;

namespace GALNOTO.REST.Service.Services.Import;

public class EtsImportService : IImportService
{
    private readonly IMessageBusService _messageBus;
    private readonly IProjectsService _projectsService;
    private readonly IWebSocketService _webSocketService;
    /// <summary>
    /// Set for the span of each Import call and cleared in its finally block.
    /// </summary>
    private bool _isImporting;

    private static readonly LogManagerFactory Log = LogManager.GetLogger<EtsImportService>();

    /// <summary>
    /// Lives under the common application data folder; its presence at construction triggers the
    /// installer import.
    /// </summary>
    private static readonly string installerFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IPSymConfig", "IPSym6-Config.xml");

    public EtsImportService(IMessageBusService messageBus, IProjectsService projectService, IWebSocketService webSocketService)
    {
        _messageBus = messageBus;
        _projectsService = projectService;
        _webSocketService = webSocketService;

        if (File.Exists(installerFilePath))
        {
            // The constructor does not wait; ImportInstallerEtsFile catches errors from loading
            // and importing itself.
            _ = Task.Run(() => ImportInstallerEtsFile());
        }
    }

    public bool IsImporting
    {
        get
        {
            return _isImporting;
        }
        private set
        {
            _isImporting = value;
        }
    }

    /// <summary>
    /// Derives the second password tried when the importer rejects a file as invalid: PBKDF2 with
    /// SHA-256 and 5600 iterations, giving 32 bytes encoded as 44 Base64 characters. An empty
    /// password still yields a hash.
    /// </summary>
    private static string HashPasswordForETS6(string password)
    {
        const int Iterations = 5600;

        var etsSalt = "ETS_SALT_PLACEHOLDER";

        // Big-endian is chosen only on big-endian hosts, so bytes follow machine order; no byte
        // order mark is emitted, so "ab" becomes four bytes.
        var utf16 = new UnicodeEncoding(!BitConverter.IsLittleEndian, false);
        var passwordBytes = utf16.GetBytes(password); // Password using UTF16
        var saltBytes = Encoding.ASCII.GetBytes(etsSalt); // Salt using ASCII

        using (var generator = new Rfc2898DeriveBytes(passwordBytes, saltBytes, Iterations, HashAlgorithmName.SHA256))
        {
            var dg = generator.GetBytes(32);
            return Convert.ToBase64String(dg);
        }
    }

    /// <summary>
    /// The second value of the result is true only when the user confirmed updating an existing
    /// project. Failures are mapped to result codes, not rethrown.
    /// </summary>
    public async Task<ProjectImportResult> Import(string filePath, Guid requestId, bool importingFromInstaller = false, string etsPassword = "")
    {
        Log.Info("Start EtsImportService.Import for {path}", filePath);

        try
        {
            IsImporting = true;
            string password;
            if (string.IsNullOrEmpty(etsPassword))
            {
                password = string.Empty;
            }
            else
            {
                // A supplied password arrives encrypted, as in the installer config, and must be
                // decrypted before the importer can use it.
                password = EncryptionHelper.Decrypt(etsPassword, "ENCRYPTION_KEY_PLACEHOLDER");
            }


            // The client is asked only when no password was supplied, and its reply becomes the
            // password.
            if (Importer.IsPasswordProtected(filePath) && password == string.Empty)
            {
                password = await AskForPassword(requestId);
            }

            var parseETS = true;
            var parseETSActual = false;

            // With no stored projects the existing-project check is skipped and the generic
            // parsing prompt below applies.
            if (_projectsService.Projects.Count() > 0)
            {
                string projectId = string.Empty;

                try
                {
                    projectId = Importer.GetProjectGuid(filePath, password);
                }
                catch (Exception ex)
                {
                    // Any other exception leaves projectId empty, so the match below normally
                    // finds no project.
                    if (ex.Message.Contains("The selected file is not a valid .esf file"))
                    {
                        var newPass = HashPasswordForETS6(password);
                        projectId = Importer.GetProjectGuid(filePath, newPass);
                    }
                }

                if (_projectsService.Projects.Any(x => x.Guid == projectId))
                {
                    // The prompt defaults to the stored project's current setting, which is also
                    // returned if the reply fails.
                    parseETS = await AskForParsingOption(requestId, _projectsService.Projects.First(x => x.Guid == projectId).IsETSParsingEnabled);

                    var projectName = _projectsService.Projects.First(x => x.Guid == projectId).Name;

                    // Declining the update ends the import with ImportFailed before the file is
                    // parsed.
                    parseETSActual = await AskForProjectUpdateConfirm(requestId, projectName);

                    if (!parseETSActual)
                    {
                        Log.Info("Could not find IP3 project to import.");
                        return new ProjectImportResult(EImportResult.ImportFailed, false);
                    }
                }
            }

            // parseETSActual is true only after a confirmed update, where the parsing option was
            // already asked. Installer imports skip the prompt and keep parseETS true.
            if (!parseETSActual)
            {
                if (!importingFromInstaller)
                {
                    parseETS = await AskForParsingOption(requestId, true);
                }
            }

            EtsProjectData projectData;

            try
            {
                // The file is parsed only after all prompts, so a user may answer questions for a
                // file that then fails.
                projectData = Importer.Import(filePath, password);
            }
            catch (Exception ex)
            {
                // This is the same retry as the project-ID lookup above. Any other exception is
                // passed on to the handlers below.
                if (ex.Message.Contains("The selected file is not a valid .esf file"))
                {
                    var newPass = HashPasswordForETS6(password);
                    projectData = Importer.Import(filePath, newPass);
                }
                else
                {
                    throw;
                }
            }

            // Clients are told the import finished before the data is stored and broadcast.
            _webSocketService.SendMessage<WebSocketModel>("ETS Export", new WebSocketModel("ImportFinished"));

            var project = _projectsService.ImportProjectData(projectData, parseETS);

            _messageBus.Send(new ImportedProjectMessage() { Project = project });

            return new ProjectImportResult(EImportResult.Imported, parseETSActual);
        }
        catch (InvalidPasswordException)
        {
            // AskForPassword also throws this exception, so a failed password prompt ends here
            // too.
            Log.Info("ETS-Export has a different password than the os password.");

            return new ProjectImportResult(EImportResult.WrongPassword, false);
        }
        catch (UnsupportedVersionException)
        {
            Log.Info("The imported project is stored with an unsupported ETS Version.");

            return new ProjectImportResult(EImportResult.Unsupported, false);
        }
        catch (EtsImportException ex)
        {
            // Importer library errors are logged as warnings, any other exception as an error;
            // both map to ImportFailed.
            Log.Warn("An error occurred during the ETS auto export. {@detail}", ex);

            return new ProjectImportResult(EImportResult.ImportFailed, false);
        }
        catch (Exception ex)
        {
            Log.Error("An error occurred during the ETS auto export. {@detail}", ex);

            return new ProjectImportResult(EImportResult.ImportFailed, false);
        }
        finally
        {
            // Runs on every exit, including the early return for a declined update.
            IsImporting = false;
        }
    }

    /// <summary>
    /// Deleting the config file in finally means the next construction does not import it again,
    /// whether this attempt succeeded or not.
    /// </summary>
    private async Task ImportInstallerEtsFile()
    {
        try
        {
            ImportConfig importConfig = LoadInstallerEtsFile();

            var requestId = Guid.NewGuid();
            Log.Info("Importing ETS file from installer with request id " + requestId.ToString());

            // Passing true skips the parsing prompt when no stored project matches; the config's
            // password is still in encrypted form.
            var result = await Import(importConfig.File, requestId, true, importConfig.Password);
        }
        catch (Exception ex)
        {
            Log.Warn("Error while trying to import config file from installer.", ex);
        }
        finally
        {
            File.Delete(installerFilePath);
        }
    }

    /// <summary>
    /// Load the file where ETS-Settings from installer are stored
    /// </summary>
    private ImportConfig LoadInstallerEtsFile()
    {
        // Expects an XML document whose root maps to ImportConfig, providing the file path and
        // encrypted password.
        XmlSerializer serializer = new XmlSerializer(typeof(ImportConfig));
        using StreamReader reader = new StreamReader(installerFilePath);
        return (ImportConfig)serializer.Deserialize(reader);
    }

    /// <summary>
    /// Sends the default value with the request and returns the reply payload parsed as a bool,
    /// such as "True" or "false". Any exception, including an unparsable payload, returns value
    /// instead.
    /// </summary>
    private async Task<bool> AskForParsingOption(Guid requestId, bool value)
    {
        try
        {
            WebSocketModel wsModel = new WebSocketModel(WebSocketImportProjectEvents.ETSParsingRequest, requestId.ToString(), value);

            // Only replies carrying this request's ID complete the wait, so imports with different
            // IDs do not take each other's answers.
            Func<WebSocketBaseMessage, bool> strategy = (e) =>
            {
                return e.Message.ObjectId == requestId.ToString();
            };

            // TaskExtension.Run receives the send action, callbacks that attach and detach the
            // MessageReceived handler, and the filter; the awaited result is the matching message.
            var result = await TaskExtension.Run(() =>
            {
                _webSocketService.SendMessage("ETS Export", wsModel);
            },
            (e) =>
            {
                _webSocketService.MessageReceived += e;
            },
            strategy,
            (e) =>
            {
                _webSocketService.MessageReceived -= e;
            });

            return bool.Parse(result.Message.Payload.ToString());
        }
        catch (Exception ex)
        {
            return value;
        }
    }

    /// <summary>
    /// Any failure returns false, which Import treats as a declined update and reports as
    /// ImportFailed.
    /// </summary>
    private async Task<bool> AskForProjectUpdateConfirm(Guid requestId, string projectName)
    {
        try
        {
            WebSocketModel wsModel = new WebSocketModel(WebSocketImportProjectEvents.UpdateProjectRequest, requestId.ToString(), projectName);

            Func<WebSocketBaseMessage, bool> strategy = (e) =>
            {
                return e.Message.ObjectId == requestId.ToString();
            };

            var result = await TaskExtension.Run(() =>
            {
                _webSocketService.SendMessage("ETS Export", wsModel);
            },
            (e) =>
            {
                _webSocketService.MessageReceived += e;
            },
            strategy,
            (e) =>
            {
                _webSocketService.MessageReceived -= e;
            });

            return bool.Parse(result.Message.Payload.ToString());
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Unlike the other prompts this has no catch, so exceptions from the wait reach the handlers
    /// in Import.
    /// </summary>
    private async Task<string> AskForPassword(Guid requestId)
    {
        Func<WebSocketBaseMessage, bool> strategy = (e) =>
        {
            return e.Message.ObjectId == requestId.ToString();
        };

        var task = TaskExtension.Run(() =>
        {
            _webSocketService.SendMessage<WebSocketModel>("ETS Export", new WebSocketModel(WebSocketImportProjectEvents.PasswordRequest, requestId));
        },
        (e) =>
        {
            _webSocketService.MessageReceived += e;
        },
        strategy,
        (e) =>
        {
            _webSocketService.MessageReceived -= e;
        });

        var result = await task;

        if (task.Status == TaskStatus.Faulted)
        {
            throw new InvalidPasswordException();
        }

        // Returns null when the reply lacks a message or payload.
        return result?.Message?.Payload?.ToString();
    }
}

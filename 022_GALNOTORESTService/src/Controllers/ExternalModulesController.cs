using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.MessageBus.Common.Models.InstallationManager;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.REST.Service.Services.ExternalModules;
using GALNOTO.REST.Service.Services.Plugins;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// With ApiController the DTO parameter of Register binds from the request body, and an invalid
    /// model state is answered with 400 before the action runs.
    /// </summary>
    [ApiController]
    public class ExternalModulesController : ControllerBase
    {
        private readonly IExternalModulesService _externalModulesService;
        private readonly IPluginsService _pluginsService;
        private readonly IWebSocketService _webSocketService;
        /// <summary>
        /// Timeout in milliseconds for each service manager call. 3000 gives 3 seconds.
        /// </summary>
        private const int ServiceManagerRequestTimeout = 3000;
        private RestClientCrypto _serviceManagerClient;

        private static readonly LogManagerFactory Logger = LogManager.GetLogger<ExternalModulesController>();

        /// <summary>
        /// Creates the instance of type <see cref="ExternalModulesController"/>
        /// </summary>
        /// <param name="externalModulesService"></param>
        /// <param name="pluginService"></param>
        /// <param name="webSocketService"></param>
        /// <param name="restClientCryptoContainer"></param>
        public ExternalModulesController(IExternalModulesService externalModulesService, IPluginsService pluginService, IWebSocketService webSocketService, RestClientCryptoContainer restClientCryptoContainer)
        {
            _externalModulesService = externalModulesService;
            _pluginsService = pluginService;
            _webSocketService = webSocketService;
            var config = YouviServicesConfigurationManager.Read();
            // The service manager is reached only over loopback, on the port read from
            // configuration when this controller is constructed.
            _serviceManagerClient = restClientCryptoContainer.Instance($"http://127.0.0.1:{config.ServiceManagerPort}");
        }

        /// <summary>
        /// Register a registered youvi module.
        /// </summary>
        /// <remarks>
        /// <div>
        /// This cURL command demonstrates how to call the endpoint:
        /// <pre>
        /// curl --location --request POST 'https://localhost:80/api/v4/e-modules/register' \
        /// --header 'Content-Type: application/json' \
        /// --data '{
        ///    "applicationId": "Smarthome UI Service",
        ///    "version": "0.8.1.0",
        ///    "externalModuleType": "UI",
        ///    "name": "Smarthome UI",
        ///    "description": "This module controls the Smarthome UI",
        ///    "databaseConfiguration": null,
        ///    "externalModuleUiConfiguration": {
        ///        "startArguments": "https://localhost:2012/",
        ///        "moduleIconRef": 4999,
        ///        "sortOrder": 100,
        ///        "externalModuleUiType": "Web"
        ///    },
        ///    "externalModuleProcessConfiguration": {
        ///        "startFilePath": "C:/Youvi/Desktop/YOUVI_FrontendServiceDesktop.0.8.1.0.x64/YOUVI_FrontendServiceDesktop.exe",
        ///        "startArguments": "param1 param2",
        ///        "startWorkingDirectory": "C:/Youvi/Desktop/YOUVI_FrontendServiceDesktop.0.8.1.0.x64",
        ///        "externalModuleProcessType": "ApplicationExe",
        ///        "processName" : "YOUVI_FrontendServiceDesktop",
        ///        "stopProcessAllowed" : true,
        ///        "startOrderNumber" : 1
        ///    }
        ///}'
        /// </pre>
        /// </div>
        /// <br/>
        /// JSON payload:
        /// <list type="bullet">
        /// <item>
        /// <description>Id: Unique id of the module (discovery data is stored in the json file)</description>
        /// </item>
        /// <item>
        /// <description>Version: Version of the module</description>
        /// </item>
        /// <item>
        /// <description>Name: Name of the module (discovery data is stored in the json file)</description>
        /// </item>
        /// <item>
        /// <description>Description: Description of the module (discovery data is stored in the json file)</description>
        /// </item>
        /// <item>
        /// <description>DatabaseConfiguration: Database configuration of the module (discovery data is stored in the database);</description>
        /// <description>null if it is not relevant</description>
        /// </item>
        /// <item>
        /// <description>ExternalModuleUIConfiguration: UI configuration of the module (discovery data is stored in the database); null if</description>
        /// <description>it is not relevant</description>
        /// </item>
        /// <item>
        /// <description>ExternalModuleProcessConfiguration: Process start configuration of the module (discovery data is stored in the database, only property name of </description>
        /// <description>ExternalModuleProcessConfiguration is set in database); null if it is not relevant</description>
        /// </item>
        /// <item>
        /// <description>ExternalModuleUIType:</description>
        /// <description>  - EExternalModuleUIType.ClassApplicationComponent</description>
        /// <description>  - EExternalModuleUIType.ClassDataDialogComponent</description>
        /// <description>  - EExternalModuleUIType.ClassFunctionDialogComponent</description>
        /// <description>  - EExternalModuleUIType.Web</description>
        /// </item>
        /// <item>
        /// <description>ExternalModuleProcessType:</description>
        /// <description>  - EExternalModuleProcessType.ApplicationDll</description>
        /// <description>  - EExternalModuleProcessType.ApplicationExe</description>
        /// <description>  - EExternalModuleProcessType.WindowsServiceExe</description>
        /// </item>
        /// </list>
        /// <para>
        /// response: 200 OK with the registered module configuration / 400 Bad Request
        /// </para>
        /// </remarks>
        /// <param name="externalModuleConfigurationDTO">New external module configuration data</param>
        /// <returns>Returns the registered external module configuration</returns>
        /// <response code="200">Returns the registered external module configuration</response>
        [Authorize(Policy = "Admins")]
        [HttpPost]
        [Route("~/api/v4/e-modules/register")]
        [ProducesResponseType(typeof(ExternalModuleConfigurationDTO), StatusCodes.Status200OK)]
        public IActionResult Register(ExternalModuleConfigurationDTO externalModuleConfigurationDTO)
        {
            try
            {
                Logger.Info($"Enter Register with ExternalModule: {externalModuleConfigurationDTO}");

                // The module list is read before Register so the lookup below sees the state
                // before this call; read afterwards, a first-time module would already be in the
                // list and would not get its NotInstalled state.
                IList<ExternalModuleConfigurationDTO> existingModules = _externalModulesService.GetAll();
                ExternalModuleConfigurationDTO registeredModule = _externalModulesService.Register(externalModuleConfigurationDTO);

                if (registeredModule.ExternalModuleType != EExternalModuleType.RestApi && (registeredModule.ExternalModuleProcessConfiguration?.ExternalModuleProcessType == EExternalModuleProcessType.ApplicationExe || registeredModule.ExternalModuleProcessConfiguration?.ExternalModuleProcessType == EExternalModuleProcessType.WindowsServiceExe))
                {
                    try
                    {
                        // The initialize payload is built from the incoming DTO, while the URL
                        // uses the process name of the module returned by Register.
                        var message = new ExternalModuleInformationModel(externalModuleConfigurationDTO);
                        _serviceManagerClient.Post<object>($"/api/v2/service-manager/services/{registeredModule.ExternalModuleProcessConfiguration.ProcessName}/initialize", message, TimeSpan.FromMilliseconds(ServiceManagerRequestTimeout));
                    }
                    catch (Exception ex)
                    {
                        Logger.Error($"An error occurred while sending external module start information to service manager", ex);
                        throw;
                    }
                }

                ExternalModuleConfigurationDTO existingModule = existingModules.FirstOrDefault(module => module.ApplicationId == externalModuleConfigurationDTO.ApplicationId);

                // IsInstalled is compared with true, so a null value counts as not installed.
                // Re-registering a module already marked installed sends no state message.
                if (existingModule == null || existingModule.IsInstalled != true)
                {
                    _webSocketService.SendMessage(Commands.WsInstallationStateModelCommand, new WsInstallationStateModel(externalModuleConfigurationDTO.ApplicationId, EInstallationState.NotInstalled));
                }

                return Ok(registeredModule);

            }
            catch (Exception ex)
            {
                Logger.Error("BadRequest: Failed to register youvi module", ex);
                // ApplicationId is taken from the request DTO, so the Error state is reported even
                // when the failure happened before anything was stored.
                _webSocketService.SendMessage(Commands.WsInstallationStateModelCommand, new WsInstallationStateModel(externalModuleConfigurationDTO.ApplicationId, EInstallationState.Error));
                return BadRequest("BadRequest: Failed to register youvi module");
            }
        }

        /// <summary>
        /// Gets registered Youvi module information by Id.
        /// </summary>
        /// <remarks>
        /// <div>
        /// This cURL command demonstrates how to call the endpoint:
        /// <pre>
        /// curl --location --request GET 'https://localhost:80/api/v4/e-modules/:id'
        /// </pre>
        /// </div>
        /// <br/>
        /// response: 200 OK and the youvi module info
        /// </remarks>
        /// <param name="id">Id of registered external module configuration</param>
        /// <returns>Returns the by id registered external module configuration</returns>
        /// <response code="200">Returns the external module configuration</response>
        [Authorize(Policy = "Admins")]
        [HttpGet]
        [Route("~/api/v4/e-modules/{id}")]
        [ProducesResponseType(typeof(ExternalModuleConfigurationDTO), StatusCodes.Status200OK)]
        public IActionResult Get(int id)
        {
            IActionResult iar = null;

            try
            {
                // Any exception from the service, whatever its cause, becomes a 400 with the
                // database hint. If the service returns null, the default ASP.NET Core formatters
                // answer 204 instead of 200.
                iar = Ok(_externalModulesService.Get(id));
            }
            catch (Exception ex)
            {
                string messageHint = "The Database Service may not be installed or started!";
                Logger.Error(messageHint, ex);
                iar = BadRequest(messageHint);
            }
            return iar;
        }

        /// <summary>
        /// Gets registered Youvi module information by application Id.
        /// </summary>
        /// <remarks>
        /// <div>
        /// This cURL command demonstrates how to call the endpoint:
        /// <pre>
        /// curl --location --request GET 'https://localhost:80/api/v4/e-modules/get-by-applicationid/:applicationId'
        /// </pre>
        /// </div>
        /// <br/>
        /// response: 200 OK and the youvi module info
        /// </remarks>
        /// <param name="applicationId"> Application Id of registered external module configuration</param>
        /// <returns>Returns the by id registered external module configuration</returns>
        /// <response code="200">Returns the external module configuration</response>
        [Authorize(Policy = "Admins")]
        [HttpGet]
        [Route("~/api/v4/e-modules/get-by-applicationid/{applicationId}")]
        [ProducesResponseType(typeof(ExternalModuleConfigurationDTO), StatusCodes.Status200OK)]
        public IActionResult GetByApplicationId(string applicationId)
        {
            IActionResult iar = null;

            try
            {
                // Failures map to the same 400 and hint as Get(int), regardless of their actual
                // cause.
                iar = Ok(_externalModulesService.GetByApplicationId(applicationId));
            }
            catch (Exception ex)
            {
                string messageHint = "The Database Service may not be installed or started!";
                Logger.Error(messageHint, ex);
                iar = BadRequest(messageHint);
            }
            return iar;
        }

        /// <summary>
        /// Gets all registered Youvi module informations.
        /// </summary>
        /// <remarks>
        /// <div>
        /// This cURL command demonstrates how to call the endpoint:
        /// <pre>
        /// curl --location --request GET 'https://localhost:80/api/v4/e-modules'
        /// </pre>
        /// </div>
        /// <br/>
        /// response: 200 OK and the current list of all youvi module infos
        /// </remarks>
        /// <returns>Returns the list of all external module configurations</returns>
        /// <response code="200">Returns the list of all external module configurations</response>
        [Authorize(Policy = "Admins")]
        [HttpGet]
        [Route("~/api/v4/e-modules")]
        [ProducesResponseType(typeof(List<ExternalModuleConfigurationDTO>), StatusCodes.Status200OK)]
        public IActionResult GetAll()
        {
            IEnumerable<ExternalModuleConfigurationDTO> modules;

            IActionResult iar = null;

            try
            {
                // Plugins and registered modules are both fully loaded before filtering, so the
                // try block covers every service call made for this response.
                IList<ExternalModuleConfigurationDTO> pluginModules = MapPluginToExternalModule(_pluginsService.LoadPluginsInformation());
                IList<ExternalModuleConfigurationDTO> registeredModules = _externalModulesService.GetAll();

                // On Windows only registered modules with IsInstalled == true are listed. On other
                // systems every registered module is listed. Plugin entries are always included
                // whatever their installed flag.
                modules = OperatingSystem.IsWindows() ? pluginModules.Concat(registeredModules.Where(module => module.IsInstalled == true)) : pluginModules.Concat(registeredModules);

                iar = Ok(modules);
            }
            catch (Exception ex)
            {
                string messageHint = "The Database Service may not be installed or started!";
                Logger.Error(messageHint, ex);
                iar = BadRequest(messageHint);
            }

            return iar;
        }

        private IList<ExternalModuleConfigurationDTO> MapPluginToExternalModule(IEnumerable<GALNOTO.MessageBus.Common.Models.Plugins.PluginInformation> loadPluginsInformation)
        {
            YouviServicesConfiguration config = YouviServicesConfigurationManager.Read();

            // Each plugin becomes a RestApi module with a Web UI. All of them share one start URL
            // built from YouviConfigurationServicePort and mapped through the gateway. ToList runs
            // IsPluginInstalled for every plugin here, inside the caller's try block.
            return loadPluginsInformation.Select(plugin => new ExternalModuleConfigurationDTO()
            {
                ApplicationId = plugin.Name,
                DatabaseConnection = null,
                ExternalModuleProcessConfiguration = null,
                ExternalModuleType = EExternalModuleType.RestApi,
                ExternalModuleUIConfiguration = new ExternalModuleUIConfigurationDTO
                {
                    ExternalModuleUIType = EExternalModuleUIType.Web,
                    StartArguments = _externalModulesService.MapUrlToGatewayUrl($"http://127.0.0.1:{config.YouviConfigurationServicePort}/apps/")
                },
                IsCreatingDbNeeded = false,
                IsInstalled = _pluginsService.IsPluginInstalled(plugin.Name),
                Version = plugin.Version?.ToString()
            }).ToList();
        }

        /// <summary>
        /// Restarts all external module services.
        /// Can be called without needing an auth-token.
        /// </summary>
        /// <remarks>
        /// Response: 200 OK <br />
        /// <br />
        /// This cURL command demonstrates how to call the endpoint locally:
        ///
        /// <code>
        ///     curl --location --insecure --request POST 'https://localhost:80/api/v4/e-modules/restart-module-services'
        /// </code>
        /// </remarks>
        /// <response code="200">Allways returns 200</response>
        [HttpPost]
        [AllowAnonymous]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [Route("~/api/v4/e-modules/restart-module-services")]
        public IActionResult RestartExternalModuleServices()
        {
            try
            {
                Logger.Info($"Enter RestartExternalModuleServices");

                foreach (ExternalModuleConfigurationDTO module in _externalModulesService.GetAll())
                {
                    if (module.ExternalModuleType != EExternalModuleType.RestApi
                        &&
                        (module.ExternalModuleProcessConfiguration?.ExternalModuleProcessType == EExternalModuleProcessType.ApplicationExe
                        || module.ExternalModuleProcessConfiguration?.ExternalModuleProcessType == EExternalModuleProcessType.WindowsServiceExe))
                    {
                        try
                        {
                            // The same filter as in Register selects the modules. The body is only
                            // the process name, and each call may block for up to
                            // ServiceManagerRequestTimeout.
                            _serviceManagerClient.Post<object>($"/api/v2/service-manager/services/{module.ExternalModuleProcessConfiguration.ProcessName}/start", module.ExternalModuleProcessConfiguration.ProcessName, TimeSpan.FromMilliseconds(ServiceManagerRequestTimeout));
                        }
                        catch (Exception ex)
                        {
                            Logger.Error($"An error occurred while sending restart external module information to service manager", ex);
                            // The first failing module ends the loop, so the modules after it are
                            // not started, and the caller gets 400 rather than 200.
                            throw;
                        }
                    }
                }

                return Ok();
            }
            catch (Exception ex)
            {
                Logger.Error("BadRequest: Failed to restart Module Services", ex);
                return BadRequest("BadRequest: Failed to restart Module Services");
            }
        }
    }
}

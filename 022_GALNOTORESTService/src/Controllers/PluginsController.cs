using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.Plugins;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Controllers;

/// <summary>
///     Plugins Controller
/// </summary>
/// <param name="pluginsService"></param>
[Route("api/v4/plugins")]
[ApiController]
[Produces("application/json")]
public class PluginsController(IPluginsService pluginsService) : ControllerBase
{
    /// <summary>
    /// One logger instance is shared by all requests to this controller, because the field is
    /// static and the controller is created per request.
    /// </summary>
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<PluginsController>();


    /// <summary>
    ///     Get a collection of the Plugins definitions
    /// </summary>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="500">Server internal error</response>
    [HttpGet]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> Get()
    {
        try
        {
            IEnumerable<MessageBus.Common.Models.Plugins.PluginDTO> result = await pluginsService.GetPluginDefinitions();
            return Ok(result);
        }
        catch (Exception ex)
        {
            // The client gets a bare 500 with no body, so the exception details are available only
            // in this log entry.
            _logger.Error("[Get] FailedM", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Import new zipped plugin file to import
    /// </summary>
    /// <param name="zippedPlugin"></param>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="500">Server internal error</response>
    /// <response code="400">Invalid request</response>
    [HttpPost]
    [Authorize]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> Import([FromForm] IFormFile zippedPlugin)
    {
        try
        {
            // A request without a form file named zippedPlugin is rejected with 400 before the
            // service is called.
            if (zippedPlugin == null)
            {
                _logger.Info("[Import] Invalid request");
                return BadRequest();
            }

            if (!Request.HasFormContentType)
            {
                _logger.Info("[Import] Invalid request, unsupported MediaType");
                return StatusCode(StatusCodes.Status415UnsupportedMediaType);
            }

            // Import returns the resulting plugin definition, whereas upgrade below returns an
            // empty 200.
            MessageBus.Common.Models.Plugins.PluginDTO result = await pluginsService.ImportPlugin(zippedPlugin);

            return Ok(result);
        }
        catch (Exception ex)
        {
            _logger.Error("[Import] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Upgrade actual plugin files by new version
    /// </summary>
    /// <param name="zippedPlugin"></param>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="500">Server internal error</response>
    /// <response code="400">Invalid request</response>
    /// <response code="415">Failed call because request media type is not supported</response>
    [HttpPost("upgrade")]
    [Authorize]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> UpgradePlugin([FromForm] IFormFile zippedPlugin)
    {
        try
        {
            if (zippedPlugin == null)
            {
                _logger.Info("[UpgradePlugin] Invalid upgrade request");
                return BadRequest();
            }

            if (!Request.HasFormContentType)
            {
                _logger.Info("[UpgradePlugin] Invalid request, unsupported MediaType");
                return StatusCode(StatusCodes.Status415UnsupportedMediaType);
            }

            // The upgrade result is not passed back; success is signalled only by the 200 status.
            await pluginsService.UpgradePlugin(zippedPlugin);
            return Ok();
        }
        catch (Exception ex)
        {
            _logger.Error("[UpgradePlugin] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Start or stop the plugin service
    /// </summary>
    /// <param name="action">Start, Stop</param>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="500">Server internal error</response>
    /// <response code="400">Wrong service state or bad action</response>
    [HttpPost("control")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> ControlPlugin([FromForm] string action)
    {
        try
        {
            // Null, empty and whitespace-only values are rejected here, so the ToLowerInvariant
            // call below never sees null.
            if (string.IsNullOrWhiteSpace(action))
            {
                _logger.Info("[ControlPlugin] Invalid request");
                return BadRequest("Invalid request");
            }

            // ToLowerInvariant makes the match case-insensitive and culture-independent, so
            // "Start", "START" and "start" all select the same branch.
            switch (action.ToLowerInvariant())
            {
                case "start":
                    await pluginsService.StartPluginService();
                    break;
                case "stop":
                    await pluginsService.StopPluginService();
                    break;
                default:
                    // The value is logged exactly as received, before any lower-casing, so the log
                    // shows what the caller sent.
                    _logger.Info($"[ControlPlugin] {action} Invalid request");
                    return BadRequest("Invalid request command");
            }

            return Ok();
        }
        catch (Exception ex)
        {
            // action is known to be non-empty whenever this point is reached from the switch, but
            // it may also appear here if the check above threw.
            _logger.Error($"[ControlPlugin] {action} Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Get a collection of the devices configurations
    /// </summary>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="500">Server internal error</response>
    [HttpGet("configurations")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public IActionResult GetDevicesConfigurations()
    {
        try
        {
            // This service call is synchronous, so the action itself is not asynchronous.
            IEnumerable<MessageBus.Common.Models.Plugins.Operations.PluginDeviceConfiguration> result = pluginsService.DevicesConfigurations();
            return Ok(result);
        }
        catch (Exception ex)
        {
            _logger.Error("[GetDevicesConfigurations] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Get current plugin configuration
    /// </summary>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="500">Server internal error</response>
    /// <response code="400">Invalid request</response>
    [HttpGet("device/{Id}/configurations")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public IActionResult GetDeviceConfiguration(string Id)
    {
        try
        {
            _logger.Info("[GetDeviceConfiguration] for plugin: " + Id);
            // The route Id is parsed here rather than bound as a Guid, so a parse failure is
            // handled by the catch below like any other error.
            MessageBus.Common.Models.Plugins.Operations.PluginDeviceConfiguration result =
                pluginsService.GetPluginDeviceConfiguration(Guid.Parse(Id));
            return Ok(result);
        }
        catch (Exception ex)
        {
            _logger.Error("[GetDeviceConfiguration] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Create new device
    /// </summary>
    /// <param name="request">request</param>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    /// <response code="404">Plugin not found!</response>
    [HttpPost("device")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> CreateDevice(CreatePluginDeviceRequest request)
    {
        try
        {
            // With ApiController, a request body that fails model validation is answered with 400
            // automatically, before this method runs.
            CreatePluginDeviceResponse response = await pluginsService.CreatePluginDevice(request);
            return Ok(response);
        }
        catch (Exception ex)
        {
            _logger.Error("[CreateDevice] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Update existing device
    /// </summary>
    /// <param name="request">request</param>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    /// <response code="404">Plugin not found!</response>
    [HttpPut("device")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> UpdateDevice(UpdatePluginDeviceRequest request)
    {
        try
        {
            UpdatePluginDeviceResponse response = await pluginsService.UpdatePluginDevice(request);
            return Ok(response);
        }
        catch (Exception ex)
        {
            _logger.Error("[UpdateDevice] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Remove a plugin device
    /// </summary>
    /// <param name="deviceId">request deviceId</param>
    /// <returns></returns>
    /// <response code="200">List of the plugins</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpDelete("device")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> RemoveDevice(Guid deviceId)
    {
        try
        {
            // deviceId is bound from the query string because the route has no placeholder for it.
            // It is wrapped in the request object that the service expects.
            RemovePluginDeviceResponse response = await pluginsService.RemovePluginDevice(new RemovePluginDeviceRequest
            {
                DeviceId = deviceId
            });
            return Ok(response);
        }
        catch (Exception ex)
        {
            _logger.Error("[RemoveDevice] Failed", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    ///     Get a collection of the plugins connection states
    /// </summary>
    /// <returns></returns>
    /// <response code="200">List of connection states</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpGet("connection")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IEnumerable<MessageBus.Common.Models.Plugins.ConnectionStateDTO>> GetConnectionStates()
    {
        // This endpoint has no try/catch, so a failure in GetPluginDefinitions goes to the ASP.NET
        // Core pipeline instead of becoming an explicit 500.
        IEnumerable<MessageBus.Common.Models.Plugins.PluginDTO> result = await pluginsService.GetPluginDefinitions();
        // Select is lazy, so each PluginDTO becomes a ConnectionStateDTO only when the serializer
        // enumerates the result, after this method has returned. For example, three plugin
        // definitions yield three entries, each carrying that plugin's Id and IsConnected flag.
        return result.Select(pluginDto => new MessageBus.Common.Models.Plugins.ConnectionStateDTO { PluginId = pluginDto.Id, IsConnected = pluginDto.IsConnected });
    }

    /// <summary>
    ///     connect to plugin service
    /// </summary>
    /// <param name="request">request</param>
    /// <returns></returns>
    /// <response code="200">Successfully connected</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpPost("connection")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<ConnectPluginResponse> Connect(ConnectPluginRequest request)
    {
        try
        {
            // This looks up the logger for the same controller type again instead of using the
            // shared field, so entries are written under the same category.
            LogManager.GetLogger<PluginsController>().Info($"[Connect] {request.PluginId}");
            ConnectPluginResponse result = await pluginsService.ConnectPlugin(request);
            // Devices are initialized only after a connection is confirmed. When IsConnected is
            // false, the response is still returned with 200 and no device setup is attempted.
            if (result.IsConnected)
                await pluginsService.InitializePluginDevices(request.PluginId);
            return result;
        }
        catch (Exception ex)
        {
            _logger.Error("[Connect] Failed", ex);
            // These endpoints return typed results rather than IActionResult, so they cannot pick
            // a status code here. The exception is rethrown with its stack intact and the pipeline
            // decides the response.
            throw;
        }
    }

    /// <summary>
    ///     disconnect from a plugin service
    /// </summary>
    /// <param name="request">request</param>
    /// <returns></returns>
    /// <response code="200">Successfully disconnected</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpPost("disconnect")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<DisconnectPluginResponse> Disconnect(DisconnectPluginRequest request)
    {
        try
        {
            LogManager.GetLogger<PluginsController>().Info($"[Disconnect] {request.PluginId}");
            return await pluginsService.DisconnectPlugin(request);
        }
        catch (Exception ex)
        {
            _logger.Error("[Disconnect] Failed", ex);
            throw;
        }
    }

    /// <summary>
    ///     request access token
    /// </summary>
    /// <param name="request">request</param>
    /// <returns></returns>
    /// <response code="200">Successfully OAuth token is returned</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpPost("authorize")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<AuthorizationPluginResponse> AuthorizationClient(AuthorizationPluginRequest request)
    {
        try
        {
            LogManager.GetLogger<PluginsController>().Info($"[AuthorizationClient] {request.PluginId}");
            return await pluginsService.AuthorizePlugin(request);
        }
        catch (Exception ex)
        {
            _logger.Error("[AuthorizationClient] Failed", ex);
            throw;
        }
    }

    /// <summary>
    ///     request access token
    /// </summary>
    /// <param name="request">request</param>
    /// <returns></returns>
    /// <response code="200">Successfully OAuth token is returned</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpPost("request-token")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<MessageBus.Common.Models.Plugins.TokenDTO> RequestAccessToken(OAuthTokenRequest request)
    {
        try
        {
            _logger.Info($"[RequestAccessToken] {request.PluginId}");
            _logger.Info($"[RequestAccessToken] authorize plugin {request.PluginId}");
            // The token exchange needs the AuthorizationData produced by authorizing the plugin,
            // so authorization always runs first, even though the request only carries PluginId
            // and Code.
            AuthorizationPluginResponse auth = await pluginsService.AuthorizePlugin(new AuthorizationPluginRequest
            {
                PluginId = request.PluginId
            });

            // A failed authorization is turned into an exception so the catch below logs it and
            // rethrows it. No token request is made in that case.
            if (!auth.IsSuccess)
                throw new Exception("Failed to authorize plugin");

            // The caller's authorization code is passed through unchanged, together with the
            // authorization data obtained just above.
            return await pluginsService.RequestingAccessToken(request.Code, auth.AuthorizationData);
        }
        catch (Exception ex)
        {
            _logger.Error("[RequestAccessToken] Failed", ex);
            throw;
        }
    }

    /// <summary>
    ///     request discovery devices from a plugin
    /// </summary>
    /// <param name="id">id</param>
    /// <returns></returns>
    /// <response code="200">Successfully discovered</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpGet("discovery/plugin/{id}")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<DiscoveryPluginDevicesResponse> DiscoveryPluginDevices(Guid id)
    {
        try
        {
            return await pluginsService.DiscoveryDevices(
                new DiscoveryPluginDevicesRequest
                {
                    PluginId = id
                });
        }
        catch (Exception ex)
        {
            _logger.Error($"[DiscoveryPluginDevices] for plugin id {id} failed:", ex);
            throw;
        }
    }

    /// <summary>
    ///     Get the third party license information of a plugin
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <response code="200">Third party libraries provided by this plugin</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpGet]
    [ProducesResponseType(typeof(ICollection<ThirdPartyLicenseInfo>), StatusCodes.Status200OK)]
    [Route("thirdparty-licenseinfo")]
    [AllowAnonymous]
    public IActionResult GetThirdPartyLicenseInfo(Guid id)
    {
        try
        {
            _logger.Info($"[GetThirdPartyLicenseInfo] for plugin id: {id}");
            // id comes from the query string, because the route template has no placeholder for
            // it.
            List<ThirdPartyLicenseInfo> result = pluginsService.GetPluginThirdPartyLicenses(id);
            return Ok(result);
        }
        catch (Exception ex)
        {
            // Unlike the other endpoints, any failure here is reported as 400 with the exception
            // message as the body, and is logged at warning level.
            _logger.Warn($"[GetThirdPartyLicenseInfo] for plugin id: {id}", ex);
            return BadRequest(ex.Message);
        }
    }

    /// <summary>
    ///     request discovery  playlists from a plugin device
    /// </summary>
    /// <param name="id">the plugin Id</param>
    /// <param name="deviceId">the device id provided by the plugin service</param>
    /// <returns></returns>
    /// <response code="200">Successfully discovered</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpGet("discovery-playlist/plugin/{id}/device/{deviceId}")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> DiscoverySoundPlayListPlugin(Guid id, Guid deviceId)
    {
        try
        {
            var result = await pluginsService.DiscoverSoundPlayList(
                new DiscoverySoundPlayListRequest
                {
                    PluginId = id,
                    DeviceId = deviceId
                });
            // A result with IsSuccess false maps to a bare 500 with no body. On success, only the
            // playlist collection is returned, not the wrapper response.
            return !result.IsSuccess
                ? StatusCode(StatusCodes.Status500InternalServerError)
                : Ok(result.PlayLists);
        }
        catch (Exception ex)
        {
            _logger.Error($"[DiscoverySoundPlayListPlugin] for plugin {id} and device {deviceId} failed:", ex);
            throw;
        }
    }

    /// <summary>
    ///     request discovery  tracks from a plugin device
    /// </summary>
    /// <param name="id">the plugin Id</param>
    /// <param name="deviceId">the device id provided by the plugin service</param>
    /// <returns></returns>
    /// <response code="200">Successfully discovered</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpGet("discovery-tracks/plugin/{id}/device/{deviceId}")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> DiscoverySoundTracksPlugin(Guid id, Guid deviceId)
    {
        try
        {
            var result = await pluginsService.DiscoverySoundTracks(
                new DiscoverySoundTracksRequest
                {
                    PluginId = id,
                    DeviceId = deviceId
                });
            // The same mapping applies as for playlists: a failed result gives a bare 500, and a
            // successful one returns only the Tracks collection.
            return !result.IsSuccess
                ? StatusCode(StatusCodes.Status500InternalServerError)
                : Ok(result.Tracks);
        }
        catch (Exception ex)
        {
            _logger.Error($"[DiscoverySoundTracksPlugin] for plugin {id} and device {deviceId} failed:", ex);
            throw;
        }
    }

    /// <summary>
    ///     Remove plugin with plugin with id
    /// </summary>
    /// <param name="pluginId"></param>
    /// <returns></returns>
    /// <response code="200">Successfully removed plugin</response>
    /// <response code="400">Bad Request</response>
    /// <response code="500">Server internal error</response>
    [HttpDelete("plugin")]
    [AllowAnonymous]
    [ProducesResponseType(StatusCodes.Status200OK)]
    public async Task<IActionResult> RemovePlugin(string pluginId)
    {
        try
        {
            _logger.Info("[RemovePlugin] remove plugin");
            // pluginId is passed to the service as the raw string, without being parsed or checked
            // here.
            await pluginsService.RemovePlugin(pluginId);
            return Ok();
        }
        catch (Exception ex)
        {
            _logger.Error("[RemovePlugin] failed:", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }
}

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.REST.Service.Services.SendDeviceMessage;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Services.YouviApplications;

namespace GALNOTO.REST.Service.Controllers;

/// <summary>
/// Controller for Youvi Client App Backend Communication
/// </summary>
[ApiController]
public class ClientsController : ControllerBase
{
    private IYouviDeviceRegistrationService appRegistrationService;
    private readonly IWebSocketService webSocketService;
    private readonly SendDeviceMessageService sendMessageService;

    /// <summary>
    /// <inheritdoc cref="ClientsController"/>
    /// </summary>
    /// <param name="appRegistrationService"></param>
    /// <param name="webSocketService"></param>
    /// <param name="sendMessageService"></param>
    public ClientsController(IYouviDeviceRegistrationService appRegistrationService, IWebSocketService webSocketService, SendDeviceMessageService sendMessageService)
    {
        this.appRegistrationService = appRegistrationService;
        this.webSocketService = webSocketService;
        this.sendMessageService = sendMessageService;
    }

    /// <summary>
    /// Get all clients
    /// </summary>
    /// <returns></returns>
    /// <response code="200">Successful response with a list of YouviClientDevice.</response>
    [Authorize(Policy = "Admins")]
    [HttpGet]
    [ProducesResponseType(typeof(List<YouviClientDevice>), StatusCodes.Status200OK)]
    [Route("~/api/v4/clients")]
    public IActionResult Get()
    {
        // Any exception from the registration service becomes a bare 500. The details go only to
        // the log.
        try
        {
            _logger.Info("Get all Connected Clients at REST.");
            return Ok(appRegistrationService.GetClients());
        }
        catch (Exception ex)
        {
            _logger.Error("Error getting all Connected Clients on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Send action to the given client
    /// </summary>
    /// <param name="body"></param>
    /// <returns></returns>
    /// <response code="200">Client has received the message.</response>
    [HttpPost]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [Route("~/api/v4/clients/send-device-message")]
    public IActionResult SendMessageAsync([FromBody] SendMessageModel body)
    {
        // The string is built before the call, so body's ToString runs on every request whatever
        // the log level.
        _logger.Info($"Send message to client at REST: {body}");

        try
        {
            // Ok is returned only after SendMessage returns without throwing. The call is
            // synchronous, so the request waits for it.
            sendMessageService.SendMessage(body);
            return Ok();
        }
        catch (Exception ex)
        {
            _logger.Error("Error on sending device message on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Client registration
    /// </summary>
    /// <param name="body"></param>
    /// <returns></returns>
    /// <response code="200">Client has been registered.</response>
    [HttpPost]
    [ProducesResponseType(typeof(Models.TokenModel), StatusCodes.Status200OK)]
    [Route("~/api/v4/clients/register")]
    public IActionResult RegisterDevice([FromBody] MessageBus.Common.Models.YouviClientDevice body)
    {
        _logger.Info("Register device at REST");
        try
        {
            // The result of Register is serialised as the response body. A failure gives an empty
            // 500, not a partial token.
            return Ok(appRegistrationService.Register(body));
        }
        catch (Exception ex)
        {
            _logger.Error("Register device on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Update the given client
    /// </summary>
    /// <param name="body"></param>
    /// <returns></returns>
    /// <response code="200">Successful response with the updated YouviClientDevice.</response>
    [Authorize(Policy = "Admins")]
    [HttpPut]
    [ProducesResponseType(typeof(YouviClientDevice), StatusCodes.Status200OK)]
    [Route("~/api/v4/client")]
    public IActionResult Update([FromBody] YouviClientDevice body)
    {
        _logger.Info("Update device at REST");
        try
        {
            // The response carries what Update returns, not the request body.
            return Ok(appRegistrationService.Update(body));
        }
        catch (Exception ex)
        {
            _logger.Error("Error updating device on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Delete the given client
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    /// <response code="200">Client has been deleted.</response>
    [Authorize(Policy = "Admins")]
    [HttpDelete]
    [Route("~/api/v4/clients/delete/{id}")]
    public IActionResult DeleteDeviceV4(string id)
    {
        _logger.Info("Delete client {0}", id);
        try
        {
            // Delete runs before the websocket notice, so a failed delete sends no notice. If the
            // notice throws after a successful delete, the client is already gone but the caller
            // still gets a 500.
            appRegistrationService.Delete(id);
            webSocketService.SendMessage("ClientTokenSuccessFullyDeleted", new WebSocketModel(id));
        }
        catch (Exception ex)
        {
            _logger.Error("Error deleting device on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
        return Ok();
    }

    /// <summary>
    /// Set the youvi user for the given client
    /// </summary>
    /// <param name="clientId"></param>
    /// <param name="username"></param>
    /// <returns></returns>
    /// <response code="200">Successful response with the updated YouviClientDevice.</response>
    [Authorize(Policy = "Admins")]
    [HttpPut]
    [ProducesResponseType(typeof(YouviClientDevice), StatusCodes.Status200OK)]
    [Route("~/api/v4/clients/{clientId}/set-user")]
    public IActionResult SetUser(string clientId, [FromBody] string username)
    {
        try
        {
            _logger.Info("Update User at REST");
            // The websocket notice is sent only after SetYouviUser returns. A KeyNotFoundException
            // from either call skips Ok.
            var ret = appRegistrationService.SetYouviUser(clientId, username);
            webSocketService.SendMessage("ClientTokenSuccessFullyUpdate", new WebSocketModel(clientId));
            return Ok(ret);
        }
        catch (KeyNotFoundException notFoundEx)
        {
            // KeyNotFoundException is caught before the general handler, so it maps to 404 with
            // its message as the body. Any other failure is a bare 500.
            var message = "Key not found while updating user on API-Service";
            _logger.Error(message, notFoundEx);
            return StatusCode(StatusCodes.Status404NotFound, notFoundEx.Message);
        }
        catch (Exception ex)
        {
            _logger.Error("Error updating user on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Get tokens for the given client
    /// </summary>
    /// <param name="clientId"></param>
    /// <returns></returns>
    /// <response code="200">Successful response with a list of tokens.</response>
    [HttpGet]
    [ProducesResponseType(typeof(Models.TokenModel), StatusCodes.Status200OK)]
    [Route("~/api/v4/clients/tokens/{clientId}")]
    public IActionResult GetClientTokens(string clientId)
    {
        _logger.Info("Get client tokens at REST.");
        try
        {
            // Unlike SetUser, an unknown clientId is not told apart here. Every failure maps to
            // 500.
            return Ok(appRegistrationService.GetClientTokens(clientId));
        }
        catch (Exception ex)
        {
            _logger.Error("Error getting client tokens on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Get Panel Information for the given client
    /// </summary>
    /// <param name="clientId"></param>
    /// <returns></returns>
    /// <response code="200">Successful response with the requested Information.</response>
    [HttpGet]
    [ProducesResponseType(typeof(MessageBus.Common.Message.Panel.PanelInfoDTO), StatusCodes.Status200OK)]
    [Route("~/api/v4/clients/information/{clientId}")]
    public IActionResult GetPanelClientInformations(string clientId)
    {
        _logger.Info("Get client information at REST.");
        try
        {
            // Same mapping as GetClientTokens: a result is a 200, and every exception is an empty
            // 500.
            return Ok(appRegistrationService.GetClientInformation(clientId));
        }
        catch (Exception ex)
        {
            _logger.Error("Error getting client Information on API-Service", ex);
            return StatusCode(StatusCodes.Status500InternalServerError);
        }
    }

    /// <summary>
    /// Static logger shared by all instances; controllers are created per request.
    /// </summary>
    private static readonly LogManagerFactory _logger = LogManager.GetLogger<ClientsController>();
}

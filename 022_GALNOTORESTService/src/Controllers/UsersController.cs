/*
 * Exposes user-account operations over HTTP under api/v4/users: listing, login, registration,
 * update, deletion, per-device permissions, logout, token refresh and user lookups. Each action
 * hands the work to the user-management service and turns the outcome into a status code. A null
 * result becomes 400, and caught exceptions become 400 or 401 after being logged. After a deletion
 * or a permission change, the action pushes a REFRESH_USERROLE_SESSION message through the
 * WebSocket service. Deletion sends it to each online client device from the device provider, and
 * a permission change sends it once, addressed by username. Logout checks the caller's token
 * claims before it logs anyone out.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.API;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.UsersManagement;
using GALNOTO.REST.Service.Services.WebSocket;
using TaldaLor.API.Model;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// ApiController makes ASP.NET Core bind complex parameters from the request body and reject an
    /// invalid model with 400 before the action runs. The "~/" prefix makes the route absolute.
    /// </summary>
    [ApiController()]
    [Route("~/api/v4/users/")]
    public class UsersController : ControllerBase
    {
        private readonly IUserManagementService _userManagementService;
        private readonly IWebSocketService _webSocketService;
        private readonly IYouviClientDeviceProvider _youviClientDeviceProvider;
        /// <summary>
        /// Static, so one logger is shared by every controller instance rather than created per
        /// request.
        /// </summary>
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<UsersController>();

        /// <summary>
        /// All three dependencies come from dependency injection and are stored without null
        /// checks.
        /// </summary>
        public UsersController(IUserManagementService userManagementService, IWebSocketService webSocketService, IYouviClientDeviceProvider youviClientDeviceProvider)
        {
            _userManagementService = userManagementService;
            _webSocketService = webSocketService;
            _youviClientDeviceProvider = youviClientDeviceProvider;
        }

        /// <summary>
        /// Restricted to the Admins policy. Returns whatever list the service yields, so an empty
        /// list is a 200 with an empty array.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpGet]
        [ProducesResponseType(typeof(List<YouviUserDTO>), StatusCodes.Status200OK)]
        public IActionResult GetUsers()
        {
            IActionResult toReturn;
            try
            {
                _logger.Info("using route api\\users.");
                List<YouviUserDTO> users = _userManagementService.GetAll();
                toReturn = Ok(users);
            }
            catch (Exception ex)
            {
                string errorMsg = "Error occured while trying to get user";
                _logger.Error(errorMsg, ex);
                // Any failure, including one inside the service, reaches the client as 400 with a
                // fixed message. The exception details appear only in the log.
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);

            }
            return toReturn;
        }

        /// <summary>
        /// Anonymous, because this is how a caller first obtains a token. The specific catch blocks
        /// must stay above the general Exception block for their status codes to apply.
        /// </summary>
        [AllowAnonymous]
        [HttpPost("login")]
        [ProducesResponseType(typeof(TokenModel), StatusCodes.Status200OK)]
        public IActionResult Login(YouviUserDTO user)
        {
            IActionResult toReturn;
            TokenModel? token;
            try
            {
                _logger.Info("using route api/users/login.");
                token = _userManagementService.Login(user);
                if (token is not null)
                {
                    toReturn = Ok(token);
                }
                else
                {
                    // The service returning no token gives a 400 with an empty body. This differs
                    // from a thrown UnauthorizedAccessException, which gives 401.
                    toReturn = BadRequest();
                }
            }
            catch (KeyNotFoundException ex)
            {
                string errorMsg = "A problem occurred in login.";
                // For a KeyNotFoundException, the text of the service's exception is sent to the
                // client. The other handlers send a fixed message instead.
                toReturn = StatusCode(StatusCodes.Status400BadRequest, ex.Message);
                _logger.Error(errorMsg, ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                string errorMsg = "A problem occurred in login.";
                _logger.Error(errorMsg, ex);
                toReturn = StatusCode(StatusCodes.Status401Unauthorized, ex.Message);
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in login.";
                _logger.Error(errorMsg, ex);
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
            }
            return toReturn;
        }

        /// <summary>
        /// Registration needs the Admins policy, so only an administrator can create accounts.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost("register")]
        [ProducesResponseType(typeof(YouviUserDTO), StatusCodes.Status200OK)]
        public IActionResult RegisterUser(YouviUserDTO user)
        {
            IActionResult toReturn;

            try
            {
                _logger.Info("using route api/user/register.");
                YouviUserDTO? yUser = _userManagementService.Register(user);
                if (yUser is not null)
                {
                    // The response body is the posted DTO, not yUser. The service result only
                    // decides between 200 and 400.
                    toReturn = Ok(user);
                }
                else
                {
                    toReturn = BadRequest();
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in register.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }

        [Authorize(Policy = "Admins")]
        [HttpPut("update")]
        [ProducesResponseType(typeof(YouviUserDTO), StatusCodes.Status200OK)]
        public IActionResult UpdateUser(YouviUserDTO user)
        {
            IActionResult toReturn;
            try
            {
                // The username is appended straight onto the log text with no separator.
                _logger.Info("using route api/user/update." + user.Username);
                YouviUserDTO? yUser = _userManagementService.Update(user);
                if (yUser is not null)
                {
                    // As in registration, the request DTO is echoed back, and the service result
                    // only chooses 200 or 400.
                    toReturn = Ok(user);
                }
                else
                {
                    toReturn = BadRequest();
                }
            }
            catch (KeyNotFoundException ex)
            {
                string errorMsg = "A problem occurred in update.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, ex.Message);
                _logger.Error(errorMsg, ex);
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in update.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }

        /// <summary>
        /// The username comes from the route segment after delete/.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpDelete("delete/{username}")]
        public IActionResult DeleteUser(string username)
        {
            IActionResult toReturn;
            try
            {
                _logger.Info("using route api/devices-pbx?api-version=2.0&userid=" + username);
                // Deletion runs before any notification, so if Delete throws, no WebSocket message
                // is sent.
                _userManagementService.Delete(username);
                // Devices are loaded only after the delete succeeds. Example: with three devices,
                // two of them Online, two messages go out, each carrying that device's Id.
                List<YouviClientDevice> devices = _youviClientDeviceProvider.GetAll();
                foreach (YouviClientDevice device in devices)
                {
                    if (device.Status == EClientDeviceStatus.Online)
                    {
                        _webSocketService.SendMessage("REFRESH_USERROLE_SESSION", new WebSocketModel(device.Id));
                    }
                }
                // A failure while notifying devices lands in the catch blocks and yields 400, even
                // though the user has already been deleted by then.
                toReturn = Ok();
            }
            catch (KeyNotFoundException ex)
            {
                string errorMsg = "A problem occurred in update.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, ex.Message);
                _logger.Error(errorMsg, ex);
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in update.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }

        /// <summary>
        /// The permission model is bound from the body, and the username from the route.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpPost("{username}/devices-permissions")]
        public IActionResult SetUserPermissionsForDevice(string username, GALNOTO.MessageBus.Common.Models.YouviUsers.YouviUserDevicePermissionModel youviUserPermission)
        {
            IActionResult toReturn;
            try
            {
                _logger.Info("using route api/users/{username}/devices-permissions.");

                _userManagementService.SetUserPermissionsForDevice(username, youviUserPermission);

                // The service call must succeed first. The message is addressed by username,
                // whereas deletion addresses individual device Ids.
                _webSocketService.SendMessage("REFRESH_USERROLE_SESSION", new WebSocketModel(username));


                toReturn = Ok();
            }
            catch (KeyNotFoundException ex)
            {
                string errorMsg = "A problem occurred in set user device permissions.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, ex.Message);
                _logger.Error(errorMsg, ex);
            }
            catch (Exception ex)
            {
                // The generic handler puts the permission's DeviceGuid into the message that is
                // returned to the client, not only into the log.
                string errorMsg = "A problem occurred in set user device permissions for device guid: " + youviUserPermission.DeviceGuid;
                _logger.Error(errorMsg, ex);
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);

            }
            return toReturn;
        }

        /// <summary>
        /// Read-only counterpart of the POST on the same route. Any exception becomes 400 with a
        /// fixed message.
        /// </summary>
        [Authorize(Policy = "Admins")]
        [HttpGet("{username}/devices-permissions")]
        [ProducesResponseType(typeof(List<GALNOTO.MessageBus.Common.Models.YouviUsers.YouviUserDevicePermissionModel>), StatusCodes.Status200OK)]
        public IActionResult GetYouviUserDevicesWithPermissions(string username)
        {
            IActionResult toReturn;
            try
            {
                _logger.Info("using route api/users/{username}/appprojects-permissions." + username);
                List<GALNOTO.MessageBus.Common.Models.YouviUsers.YouviUserDevicePermissionModel> permissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                toReturn = Ok(permissions);
            }
            catch (Exception ex)
            {
                string errorMsg = "Error occured while trying to get user app project permissions";
                _logger.Error(errorMsg, ex);
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);

            }
            return toReturn;
        }

        /// <summary>
        /// This action carries no Authorize attribute of its own.
        /// </summary>
        [HttpGet("usertype/{username}")]
        [ProducesResponseType(typeof(EYouviUserType), StatusCodes.Status200OK)]
        public IActionResult GetUserType(string username)
        {
            IActionResult toReturn;

            try
            {
                // Loads every user and filters in memory with an exact, case-sensitive match. If
                // two users share the username, SingleOrDefault throws and the result is a 400
                // from the catch.
                YouviUserDTO? user = _userManagementService.GetAll().SingleOrDefault(x => x.Username == username);

                if (user != null)
                {
                    toReturn = Ok(user.YouviUserType);
                }
                else
                {
                    // An unknown username still returns a user type, Guest, but with status 400.
                    // Callers must check the status and not only read the body.
                    toReturn = BadRequest(EYouviUserType.Guest);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in reconnect.";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }

        [HttpDelete("logout/{username}")]
        public IActionResult LogoutUser(string username)
        {
            IActionResult toReturn;
            try
            {
                _logger.Info($"using route api/users/logout/{username}");
                // The caller is named by the claims of the access token that authorized this request.
                if (User.FindFirst(AuthenticationExtension.CLAIM_TYPE_USERNAME)?.Value != username
                    && !User.HasClaim(AuthenticationExtension.CLAIM_TYPE_EYOUVIUSERTYPE, nameof(EYouviUserType.Administrator)))
                {
                    // Reached when the token's username claim differs from the route username and
                    // the caller has no Administrator user-type claim. A token without a username
                    // claim yields null here, so only an administrator passes. Example: a
                    // non-admin token for user A calling logout/B gets 403.
                    toReturn = StatusCode(StatusCodes.Status403Forbidden);
                }
                else
                {
                    // Only reached by the account owner or an administrator. A
                    // KeyNotFoundException from the service turns into a 400 carrying its message.
                    _userManagementService.LogOut(username);
                    toReturn = Ok();
                }
            }
            catch (KeyNotFoundException ex)
            {
                string errorMsg = "A problem occurred in logout. ";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, ex.Message);
                _logger.Error(errorMsg, ex);
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in logout. ";
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }

        /// <summary>
        /// Anonymous, so a caller can reach it without a currently valid access token. The token
        /// pair to refresh arrives in the body.
        /// </summary>
        [AllowAnonymous]
        [HttpPost("refresh-token")]
        [ProducesResponseType(typeof(TokenModel), StatusCodes.Status200OK)]
        public IActionResult RefreshTokens(TokenModel tokenModel)
        {
            IActionResult toReturn;
            TokenModel? token;
            try
            {
                _logger.Info("using route api/users/refresh-token");
                token = _userManagementService.RefreshTokens(tokenModel);
                if (token is not null)
                {
                    toReturn = Ok(token);
                }
                else
                {
                    // A null result from the service gives 400 with no body, as in Login.
                    toReturn = BadRequest();
                }
            }
            catch (KeyNotFoundException ex)
            {
                string errorMsg = "A problem occurred in login.";
                _logger.Error(errorMsg, ex);
                toReturn = StatusCode(StatusCodes.Status400BadRequest, ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                string errorMsg = "A problem occurred in login.";
                // Unlike Login, the 401 body here is the fixed message, not the exception text.
                toReturn = StatusCode(StatusCodes.Status401Unauthorized, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            catch (Exception ex)
            {
                string errorMsg = "A problem occurred in login.";
                _logger.Error(errorMsg, ex);
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
            }
            return toReturn;
        }

        /// <summary>
        /// The access token is read from the request body, not from the Authorization header.
        /// </summary>
        [HttpPost("get-userinformation")]
        [ProducesResponseType(typeof(YouviUserDTO), StatusCodes.Status200OK)]
        public IActionResult GetUserInformationFromToken(TokenModel tokenModel)
        {
            IActionResult toReturn;
            try
            {
                _logger.Info("using route api/users/get-userinformation");

                YouviUserDTO? user = _userManagementService.GetUserInformationFromAccessToken(tokenModel.Token);
                // The service result is passed to Ok unchanged, even when it is null.
                toReturn = Ok(user);
            }
            catch (Exception ex)
            {
                string errorMsg = "Get user information failed.";

                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }


        /// <summary>
        /// Returns the user type as a plain int from the service. usertype/{username} instead
        /// returns the enum after filtering the full user list.
        /// </summary>
        [HttpGet("get-usertype/{username}")]
        [ProducesResponseType(typeof(int), StatusCodes.Status200OK)]
        public IActionResult GetUserTypeFromUserName(string username)
        {
            IActionResult toReturn;
            try
            {
                _logger.Info("using route api/users/get-user-type");

                int userType = _userManagementService.GetUserTypeFromUserName(username);
                toReturn = Ok(userType);
                
            }
            catch (Exception ex)
            {
                string errorMsg = "Get user type failed.";

                // Every failure, whatever its cause, maps to 400 with a fixed message, and the
                // details go only to the log.
                toReturn = StatusCode(StatusCodes.Status400BadRequest, errorMsg);
                _logger.Error(errorMsg, ex);
            }
            return toReturn;
        }
    }
}

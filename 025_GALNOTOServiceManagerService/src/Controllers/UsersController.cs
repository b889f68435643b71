/*
 * Exposes an anonymous POST login endpoint that passes the posted credentials to the user
 * management service and returns them with the issued token attached. A null result from the
 * service becomes 400, while any exception raised on the way becomes 401 with a fixed message.
 */
using System;
using System.Net;
using Common.Logging;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;
using GALNOTO.ServiceManager.Service.Services.UserManagement;

namespace GALNOTO.ServiceManager.Service.Controllers
{
    [ApiController]
    public class UsersController : ControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger<UsersController>();

        private readonly IUserManagementService userManagementService;
        public UsersController(IUserManagementService userManagementService)
        {
            this.userManagementService = userManagementService;
        }

        [HttpPost]
        [Route("~/api/v2/users/login")]
        [ProducesResponseType(typeof(GalnotoUserDTO), StatusCodes.Status200OK)]
        [AllowAnonymous]
        public IActionResult Login(GalnotoUserDTO user)
        {
            try
            {
                log.Info("User is trying to log in");

                var dbUser = userManagementService.Login(user);

                // The service returns null for a blank username, an unknown user or a hash
                // mismatch, so each of those ends here as 400.
                if (dbUser is null)
                {
                    return BadRequest();
                }

                user.Token = dbUser.Token;
                return Ok(user);

            }
            catch (Exception ex)
            {

                // Failures in the lookup or in token signing land here too, and all of them are
                // answered as 401 with the same text.
                var errMessage = "Invalid username or password";
                log.Error(errMessage, ex);
                return StatusCode((int)HttpStatusCode.Unauthorized, errMessage);
            }
        }
    }
}

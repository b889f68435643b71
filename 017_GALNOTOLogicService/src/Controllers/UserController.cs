/*
 * Exposes an anonymous POST login endpoint that passes the posted user to the injected login
 * service. It answers 200 with the same posted object, its Token filled from the service's result.
 */
using GALNOTO.Logic.DAL.Model.GalnotoUser;
using GALNOTO.Logic.Service.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Net.Http;

namespace GALNOTO.Logic.Service.Controllers
{
    [ApiController]
    public class UserController : ControllerBase
    {
        private IYouviCryptoManagementService youviCryptoManagementService;
        public UserController(IYouviCryptoManagementService managementService) 
        {
            this.youviCryptoManagementService = managementService;
        }

        [HttpPost]
        [AllowAnonymous]
        [ProducesResponseType(typeof(GalnotoUserDTO), StatusCodes.Status200OK)]
        [Route("~/api/v2/users/login")]
        public IActionResult YouviLogin(GalnotoUserDTO user)
        {
            var loggedInUser = youviCryptoManagementService.Login(user);
            // Only Token is copied from the service's result; a failed login throws in the service
            // before this line.
            user.Token = loggedInUser.Token;
            return this.Ok(user);
        }


    }
}

/*
 * Exposes KNX connection control over HTTP under /api/v4/connection: connecting to a device,
 * disconnecting, reading the active connector, listing connector devices and reading the
 * connection state. Every action forwards to the injected connection service, logs what it
 * returned, and answers 200 OK with that value unchanged. The controller keeps no state of its own
 * besides the service and the shared logger.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALNOTO.REST.Service.Services.KnxConnection;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// [ApiController] makes the complex ConnectRequest parameter bind from the request body, and
    /// it answers invalid model state with 400 before Connect runs.
    /// </summary>
    [ApiController]
    public class ConnectionController : ControllerBase
    {
        private readonly IKnxConnectionService _knxConnectionService;
        
        public ConnectionController(IKnxConnectionService knxConnectionService)
        {
            _knxConnectionService = knxConnectionService;
        }

        /// <summary>
        /// The leading ~/ makes this route absolute, so any controller-level route prefix is
        /// ignored; the other actions use the same form.
        /// </summary>
        [Route("~/api/v4/connection/connect")]
        [HttpPost]
        [ProducesResponseType(typeof(KNXConnectionState), StatusCodes.Status200OK)]
        public async Task<IActionResult> Connect(ConnectRequest request)
        {
            // Only DeviceId from the request reaches the service.
            var connectionState = await _knxConnectionService.Connect(request.DeviceId);
            Logger.Info($"ConnectionController - Connect Returns {connectionState}");
            return Ok(connectionState);
        }

        [Route("~/api/v4/connection/disconnect")]
        [HttpPost]
        [ProducesResponseType(typeof(KNXConnectionState), StatusCodes.Status200OK)]
        public async Task<IActionResult> DisConnect()
        {
            var connectionState = await _knxConnectionService.Disonnect();
            Logger.Info($"ConnectionController - DisConnect Returns {connectionState}");
            return Ok(connectionState);
        }

        [Route("~/api/v4/connection/current")]
        [HttpGetAttribute]
        [ProducesResponseType(typeof(IKnxConnector), StatusCodes.Status200OK)]
        public IActionResult ActiveConnector()
        {
            var connector = _knxConnectionService.GetActiveConnector();
            Logger.Info($"ConnectionController - ActiveConnector Returns {connector}");
            return Ok(connector);
        }

        [Route("~/api/v4/connection/connector-devices")]
        [HttpGetAttribute]
        [ProducesResponseType(typeof(IEnumerable<IKnxConnector>), StatusCodes.Status200OK)]
        public async Task<IActionResult> GetDevices()
        {
            var devices = await _knxConnectionService.GetDevices();
            // The log line lists each device's string form, separated by commas.
            Logger.Info($"ConnectionController - GetDevices Returns {string.Join(", ", devices)}");
            return Ok(devices);
        }

        [Route("~/api/v4/connection")]
        [ProducesResponseType(typeof(KNXConnectionState), StatusCodes.Status200OK)]
        [HttpGet]
        public async Task<IActionResult> CurrentConnectionState()
        {
            var state = await _knxConnectionService.ConnectionState();
            Logger.Info($"ConnectionController - CurrentConnectionState Returns {state}");
            return Ok(state);
        }

        /// <summary>
        /// Because the field is static, one logger is created for the type and shared by every
        /// controller instance.
        /// </summary>
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory Logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<ConnectionController>();
    }
}

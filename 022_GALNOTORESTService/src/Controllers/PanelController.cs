/*
 * Exposes two GET endpoints under api/v4/panel, and each delegates to the injected panel service.
 * The version action returns the service's PanelVersionModel as 200. The migration action calls
 * MigrateDashboardConfiguration and returns an empty 200 once that call finishes. Neither action
 * catches exceptions, so a service failure propagates to the ASP.NET Core pipeline instead of
 * being mapped to a status here.
 */
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using System.Net;
using GALNOTO.REST.Service.Services.Panel;

namespace GALNOTO.REST.Service.Controllers
{
    /// <summary>
    /// The class route is prefixed to each action's relative route, giving api/v4/panel/version and
    /// api/v4/panel/migrate-dashboard-configuration.
    /// </summary>
    [Route("api/v4/panel")]
    [ApiController]
    public class PanelController : ControllerBase
    {
        private readonly IPanelService _panelService;
        private static readonly LogManagerFactory Log = LogManager.GetLogger<PanelController>();

        public PanelController(IPanelService panelService)
        {
            _panelService = panelService;
        }

        /// <summary>
        /// Gets the panel version.
        /// </summary>
        /// <returns></returns>
        [HttpGet()]
        [Route("version")]
        [ProducesResponseType(typeof(Models.PanelVersionModel), (int)HttpStatusCode.OK)]
        public IActionResult GetPanelVersion()
        {
            Log.Info("GetVersion is called");
            return Ok(_panelService.PanelVersionModel);
        }

        /// <summary>
        /// The migration runs synchronously inside the GET request, and 200 is returned only after
        /// the service call returns without throwing.
        /// </summary>
        [HttpGet()]
        [Route("migrate-dashboard-configuration")]
        [ProducesResponseType((int)HttpStatusCode.OK)]
        public IActionResult MigrateDashboardConfiguration()
        {
            Log.Info("MigrateDashboardConfiguration is called");
            _panelService.MigrateDashboardConfiguration();
            return Ok();
        }
    }
}

using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.Discovery;
using GALNOTO.PanelService.Models.SmartHome;

namespace GALNOTO.PanelService.Services.YouviRestService
{
    public interface IYouviRestService
    {
        /// <summary>
        /// Checks if the client has a connection to the YOUVI.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Sets the Youvi API. If the call is successful, the Youvi is considered connected.
        /// </summary>
        /// <param name="ipAddress">IP address of the Youvi.</param>
        /// <param name="port">Port of the Youvi.</param>
        /// <returns>Url of the Youvi Backend Api.</returns>
        Task<Uri> SetYouvi(string ipAddress, int port);

        /// <summary>
        /// Returns the currently loaded project.
        /// </summary>
        /// <returns>YOUVI Platform project.</returns>
        Task<ProjectDTO> FetchCurrentProject();

        /// <summary>
        /// The key changes when the user settings are released again, so comparing it shows whether
        /// settings need to be reloaded.
        /// </summary>
        Task<Guid> FetchUserSettingsReleaseKey();

        Task<IEnumerable<SmartHomeDevice>> FetchAllDevices();

        Task<ConnectorModel> FetchDiscoveryInfo();

        /// <summary>
        /// Switches the state of the device with the given id.
        /// </summary>
        Task ToggleDevice(Guid smartHomeDeviceID);
    }
}

/*
 * Declares linking the panel to a host: an async connect by IP address and REST port with retries,
 * a sync for a given host returning success, a connected-info event, and configuration lookup.
 */
using TaldaLor.SystemConfiguration.App.Helpers;
using TaldaLor.SystemConfiguration.App.Models.Discovery;

using System;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.Panel;

public interface IPanelService
{
    Task ConnectPanelToYouviWithRetry(string ipAddress, int restServicePort);
    Task<bool> SynchronizeConnectionToYouvi(YouviOsInformation youvi);
    event EventHandler<YouviOsInformation> YouviConnectedInfo;
    PanelServicesConfiguration GetConfiguration();
}

/*
 * Declares REST calls against a host: SetYouvi sets it, and async fetches return KNX connection
 * state, user settings, door intercom SIP settings for a panel id, and whether camera devices
 * exist.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Models.Discovery;

using System.Collections.Generic;
using System.Threading.Tasks;

using GALNOTO.MessageBus.Common.Models.Doorintercom;

namespace TaldaLor.SystemConfiguration.App.Services.YouviRestService;

internal interface IYouviRestService
{
    Task SetYouvi(YouviOsInformation youvi);
    Task<KNXConnectionState> FetchKnxConnection();
    Task<YouviUserSettings> FetchUserSettings();
    Task<List<DoorIntercomSipSettings>> FetchDoorintercomSettings(string panelId);
    Task<bool> HasCameraDevices();
}

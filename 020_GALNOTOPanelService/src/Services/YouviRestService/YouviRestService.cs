/*
 * Talks to one youvi card through a single encrypted REST client. SetYouvi must run first: it
 * swaps in a client for the given address, sets up the security handshake and logs in as the fixed
 * system user. The fetch and command methods then send GET or POST requests over that shared
 * client. Failures are handled differently per method: some throw, some return null, and
 * ExecuteCommand only logs. ToggleDevice chains a device fetch with a command that flips its
 * on/off state.
 */
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using System.Net;
using GALNOTO.PanelService.Exceptions;
using GALNOTO.PanelService.Models;
using GALNOTO.PanelService.Models.Discovery;
using GALNOTO.PanelService.Models.SmartHome;

namespace GALNOTO.PanelService.Services.YouviRestService;

public class YouviRestService : IYouviRestService
{
    private static readonly LogManagerFactory _Logging =
        LogManager.GetLogger<YouviRestService>();

    /// <summary>
    /// Hands out clients keyed by the "ip:port" string that SetYouvi builds.
    /// </summary>
    private RestClientCryptoContainer _restClientCryptoContainer;

    /// <summary>
    /// Stays null until SetYouvi assigns it, and only ToggleDevice checks it, so calling any fetch
    /// method earlier dereferences null.
    /// </summary>
    private RestClientCrypto _restClient;

    /// <summary>
    /// Only reports that a client was assigned; if InitializeLogin throws in SetYouvi, the field is
    /// already set and this still returns true.
    /// </summary>
    public bool IsConnected => _restClient != null;


    public static readonly string SystemUserUsername = "PanelService";

    public static readonly string SystemUserPassword = "PanelService";

    /// <summary>
    /// The trailing slash lets FetchDeviceFromYouvi append a device id directly.
    /// </summary>
    private const string DevicesRoute = "api/v4/smart-home/devices/";

    private const string ActionRoute = "api/v4/smart-home/action";

    public YouviRestService(RestClientCryptoContainer restClientCryptoContainer)
    {
        _restClientCryptoContainer = restClientCryptoContainer;
    }

    public async Task<Uri> SetYouvi(string ipAddress, int port)
    {
        _Logging.Info($"Setting youvi card restclient to ({ipAddress}:{port})");

        _restClientCryptoContainer.Remove($"{ipAddress}:{port}");

        _restClient = _restClientCryptoContainer.Instance($"{ipAddress}:{port}");

        // Registers the public-key, handshake, login and refresh-token routes with the system
        // credentials; the login call below depends on this configuration being in place.
        _restClient.InitializeYouviSecurity(
            "public_key",
            "handshake",
            "api/v4/users/login",
            SystemUserUsername,
            SystemUserPassword,
            "api/v4/users/refresh-token");

        await _restClient.InitializeLogin(true);

        // Returns the client's base address so the caller can see which endpoint was bound.
        return _restClient.HttpClient.BaseAddress;

    }



    public async Task<Guid> FetchUserSettingsReleaseKey()
    {
        string route = "api/v4/settings";

        _Logging.Info("Sending GET {route}", route);

        RestClientResponse<YouviUserSettings> response = await _restClient.Get<YouviUserSettings>(
            route);

        // On failure, a bare Exception is thrown without the status code, unlike FetchAllDevices.
        if (response.IsSuccess)
        {
            return response.Body.ReleaseKey;
        }
        else
        {
            throw new Exception("ReleaseKey retrieval from youvi");
        }
    }

    public async Task<ProjectDTO?> FetchCurrentProject()
    {
        string route = "api/v4/projects/current/";

        _Logging.Info("Sending GET {route}", route);

        RestClientResponse<ProjectDTO> response = await _restClient.Get<ProjectDTO>(route);

        // Any non-success status yields null instead of an exception, so callers must check for
        // null.
        if (response.IsSuccess)
        {
            return response.Body;
        }
        else
        {
            return null;
        }


    }

    public async Task<ConnectorModel> FetchDiscoveryInfo()
    {
        string route = "api/v4/youvi-data/discovery-info";

        _Logging.Info("Sending GET {route}", route);

        RestClientResponse<ConnectorModel> response = await _restClient.Get<ConnectorModel>(route);

        if (response.IsSuccess)
        {
            return response.Body;
        }
        else
        {
            return null;
        }
    }

    public async Task<IEnumerable<SmartHomeDevice>> FetchAllDevices()
    {
        string route = DevicesRoute;

        _Logging.Info("Fetching all devices. {route}", route);

        var response = await _restClient.Get<List<SmartHomeDevice>>(route);

        // Any non-success status is turned into an Exception whose message carries the status code
        // and the client's error message.
        if (response.IsSuccess == false)
        {
            string errorMessage = $"Could not fetch data from youvi.\nStatus Code: {response.StatusCode}\nError Message: {response.ErrorMessage}";

            throw new Exception(errorMessage);
        }

        _Logging.Info("Successfully fetched {count} devices.", response.Body.Count);

        return response.Body;
    }

    public async Task<SmartHomeDevice> FetchDeviceFromYouvi(Guid id)
    {
        // For example, a device id G produces "api/v4/smart-home/devices/G".
        string route = DevicesRoute + id;

        _Logging.Info("Sending GET with device ID {deviceID} to {route}", id, route);

        var response = await _restClient.Get<SmartHomeDevice>(route);


        if (response.IsSuccess == false)
        {
            // A 404 is mapped to EntityNotFoundException carrying the id, which ToggleDevice
            // catches and logs separately from other errors.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new EntityNotFoundException($"Device not found on youvi", id);
            }

            string errorMessage = $"Could not fetch data from youvi.\nStatus Code: {response.StatusCode}\nError Message: {response.ErrorMessage}";

            throw new Exception(errorMessage);
        }

        _Logging.Info("Fetched Device from Youvi.{@device}", response.Body);

        return response.Body;


    }

    public async Task ExecuteCommand(SmartHomeCommand command)
    {
        string route = ActionRoute;

        // Both a failed status and a thrown exception end only in a warning, so callers cannot
        // tell whether the command took effect.
        try
        {
            _Logging.Info("Sending POST with command {@command} to {route}", command, route);

            RestClientResponse<object> response = await _restClient.Post<object>(route, command);

            if (response.IsSuccess)
            {
                _Logging.Info("Command executed on youvi.");
            }
            else
            {
                _Logging.Warn("Command failed on youvi. Status Code: {statusCode} Error Message: {errorMessage}", response.StatusCode, response.ErrorMessage);
            }
        }
        catch (Exception e)
        {
            _Logging.Warn("Could not send command to youvi.", e);
        }
    }

    public async Task ToggleDevice(Guid smartHomeDeviceID)
    {
        try
        {
            // Returns without logging when SetYouvi has never assigned a client.
            if (IsConnected == false)
            {
                return;
            }

            var youviDevice = await FetchDeviceFromYouvi(smartHomeDeviceID);

            // Sends the opposite of the reported state: a device reported as on gets Off, anything
            // else gets On.
            var command = new SmartHomeCommand(
                smartHomeDeviceID,
                youviDevice.Value.IsOn.Value ? ESmartHomeDeviceAction.Off : ESmartHomeDeviceAction.On,
                "");

            await ExecuteCommand(command);

        }
        catch (EntityNotFoundException e)
        {
            _Logging.Error($"Smart home device not found on youvi. {smartHomeDeviceID}", e);
        }
        catch(Exception e)
        {
            _Logging.Error($"Couldnt connect to youvi. {smartHomeDeviceID}", e);
        }
    }


}

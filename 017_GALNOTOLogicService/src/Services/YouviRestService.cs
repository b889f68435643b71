/*
 * Acts as the client of a REST service on localhost at a configured port, and turns that service's
 * websocket messages into this class's own events. The constructor reads the port and sets up the
 * encrypted REST client, but `Initialize` must run before any websocket event is forwarded.
 * `Initialize` stores the current project, opens the websocket with retries, and only then
 * subscribes the `Ws_*` handlers. Those handlers pass on device and telegram messages, reload the
 * project on a project change, and save a changed location. Failures are handled in two ways: the
 * command-sending methods log them and return normally, while the fetch, remove and email methods
 * throw.
 */
using System.Net;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Helpers;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Activities;
using GALNOTO.Logic.Domain.Model.SmartHome;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Activities;
using GALNOTO.Logic.Service.Model.License;
using GALNOTO.Logic.Service.Model.WebSocket;
using GALNOTO.Logic.Service.Model.WebSocket.PayloadModels;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.Logic.Service.Services;

using GALNOTO.Logic.DAL.Interfaces;

/// <summary>
/// `Execute` lets device activities run through this service, and `GetDeviceValue` serves device
/// property lookups by reading the device over REST each time.
/// </summary>
internal class YouviRestService : IYouviRestService, IActivityExecutor<DeviceActivity>, IDevicePropertyProvider
{
    private static readonly LogManagerFactory Log = LogManager.GetLogger<YouviRestService>();

    private const string SmartHomeActionRoute = "api/v4/smart-home/action";
    private const string SendDeviceMessageRoute = "api/v4/clients/send-device-message";
    private const string DevicesRoute = "api/v4/smart-home/devices/";
    private const string DevicesExpertRoute = "api/v4/smart-home/devices/expert";
    private const string CurrentProjectRoute = "api/v4/projects/current";
    private const string LocationRoute = "api/v4/settings/location";
    private const string LicenseRoute = "api/v4/license";
    private const string CommandRoute = "api/v4/command";
    private const string CommandPayloadRoute = "api/v4/command/payload";
    private const string SendEmailRoute = "api/v4/settings/send-email";

    /// <summary>
    /// Created once in the constructor with a base address. Every method still passes a full
    /// absolute URL built from `port`.
    /// </summary>
    readonly RestClientCrypto restClient;
    private readonly IWebSocketService _webSocketService;
    private readonly IProjectsProvider _projectsProvider;
    private readonly IYouviSettingsProvider _settingsProvider;
    private readonly RestClientCryptoContainer _restClientCryptoContainer;

    /// <summary>
    /// Read once from configuration in the constructor and never reassigned, so a port change needs
    /// a new instance.
    /// </summary>
    private int port;

    /// <summary>
    /// These events are raised only from the websocket handlers or `LoadProject`, so none fire
    /// before `Initialize` has subscribed to the websocket service.
    /// </summary>
    public event EventHandler<(string propertyName, SmartHomeDevice device)> DeviceValueChanged;
    public event EventHandler<SmartHomeDevice> DeviceRemoved;
    public event EventHandler<GalnoTo> CurrentProjectChanged;
    public event EventHandler<Location> LocationChanged;
    public event EventHandler<TelegramWebSocketMessage> TelegramMessageReceived;
    
    readonly string proxyEndpointableExceptionsEndpoint = "api/v4/clients/exclude-endpointable-exceptions-project";

    /// <summary>
    /// The security setup of the REST client (003) takes neither this nor the endpoint above: it is called with the
    /// REST service's handshake, login and refresh routes and the service's user.
    /// </summary>
    private static readonly string proxyClientIdentifier = "";

    /// <summary>
    /// The port must be read before the client instance is created, because the client's base
    /// address embeds it. Security is then initialized with fixed handshake, login and refresh
    /// routes before any request is sent.
    /// </summary>
    public YouviRestService(IWebSocketService webSocketService, IProjectsProvider projectsProvider, 
            IYouviSettingsProvider settingsProvider, RestClientCryptoContainer restClientCryptoContainer)
    {
        _webSocketService = webSocketService;
        _projectsProvider = projectsProvider;
        _settingsProvider = settingsProvider;
        _restClientCryptoContainer = restClientCryptoContainer;
        port = GALNOTO.MessageBus.Common.Helpers.YouviServicesConfigurationManager.Read().RESTServicePort;
        restClient = _restClientCryptoContainer.Instance($"http://localhost:{port}");
        restClient.InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", "YOUR_API_KEY", "postman", "api/v4/users/refresh-token");
    }


    public async Task Initialize()
    {
        try
        {
            // Each pass runs both steps of `ConnectToYouvi` again, so a failed websocket open also
            // reloads the project on the next attempt.
            bool isConnected = false;
            int retryCount = 0;
            while (!isConnected)
            {
                try
                {
                    retryCount++;
                    Log.Info("Retry {0} to connect to websocket", retryCount);
                    await ConnectToYouvi();
                    isConnected = true;
                }
                catch (Exception e)
                {
                    Log.Warn($"Connecting to websocket failed, retry in 5 seconds…", e);
                    Log.Info("Waiting before the next connection attempt…");
                    await Task.Delay(5000);

                    // The check runs after the delay, so the 36th failure still waits 5 seconds
                    // before throwing. That gives roughly 36 × 5 = 180 seconds of waiting plus the
                    // time the attempts take.
                    if (retryCount >= 36)
                    {
                        throw new TimeoutException($"Can't connect to websocket after 36 times in 3 minutes…, retry in 5 seconds…");
                    }
                }
            }
            
            // The handlers are attached only after a successful connection, so no message is
            // forwarded before the current project has been stored.
            _webSocketService.SmartHomeMessageReceived += Ws_SmartHomeMessageReceived;
            _webSocketService.TelegramMessageReceived += Ws_TelegramMessageReceived;
            _webSocketService.ProjectMessageReceived += Ws_ProjectMessageReceived;
            _webSocketService.SettingsMessageReceived += Ws_SettingsMessageReceived;
        }
        catch (Exception e)
        {
            // Logs and rethrows anything, including the `TimeoutException` above, so the caller of
            // `Initialize` sees the failure.
            Log.Error("websocket failed", e);
            throw;
        }
    }

    /// <summary>
    /// The project is fetched and stored in the provider before the websocket opens. If either step
    /// throws, the exception reaches the retry loop in `Initialize`.
    /// </summary>
    private async Task ConnectToYouvi()
    {
        await LoadProject();
        await _webSocketService.OpenWSConnection(IPAddress.Loopback);
    }

    private void Ws_TelegramMessageReceived(object sender, TelegramWebSocketMessage e)
    {
        TelegramMessageReceived?.Invoke(this, e);
    }

    private void Ws_ProjectMessageReceived(object sender, ProjectWebSocketMessage e)
    {
        // Only the "ChangedProject" event triggers a reload; any other project event is ignored.
        // The reload is not awaited, and the continuation runs only on a fault, where it logs the
        // exception. Passing `true` makes `LoadProject` raise `CurrentProjectChanged`.
        if (e.Message.Event == "ChangedProject")
        {
            LoadProject(true).ContinueWith(t => Log.Error("Failed reloading current project", t.Exception), TaskContinuationOptions.OnlyOnFaulted);
        }
    }

    private void Ws_SmartHomeMessageReceived(object sender, SmartHomeWebSocketMessage e)
    {
        // Only PropertyUpdated and DeviceRemoved actions are forwarded. Any other device action is
        // dropped silently.
        if (e.Message.DeviceAction == EDeviceAction.PropertyUpdated)
        {
            // The delegate is copied to a local before the null check, so the check and the call
            // use the same set of subscribers.
            var eventHandler = DeviceValueChanged;
            if (eventHandler == null)
            {
                return;
            }

            eventHandler(this, (e.Message.UpdatedProperty, e.Message.Device));
        }
        else if (e.Message.DeviceAction == EDeviceAction.DeviceRemoved)
        {
            var eventHandler = DeviceRemoved;
            if (eventHandler == null)
            {
                return;
            }

            eventHandler(this, e.Message.Device);
        }
    }

    private void Ws_SettingsMessageReceived(object sender, SettingsWebSocketMessage e)
    {
        // The returned task is not awaited. `HandleSettingsChangedMessage` catches and logs its
        // own exceptions, so failures appear only in the log.
        HandleSettingsChangedMessage(e).ConfigureAwait(false);
    }

    private async Task HandleSettingsChangedMessage(SettingsWebSocketMessage msg)
    {
        try
        {
            Log.Info("Settings changed message received");
            Location location = await _settingsProvider.LoadLocation();

            // When the stored location equals the payload's, nothing is saved and no event is
            // raised. Equality depends on how `Location` implements `Equals`.
            if (location.Equals(msg.Message.Payload.Location))
            {
                // Nothing to do.
                return;
            }

            // Saving happens before the event is raised, so handlers that read the provider see
            // the new location.
            await _settingsProvider.SaveLocation(msg.Message.Payload.Location);

            // Notify change.
            EventHandler<Location> handler = LocationChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, msg.Message.Payload.Location);
        }
        catch (Exception e)
        {
            Log.Warn("Failed loading or saving new location", e);
        }
    }

    /// <summary>
    /// Any failure is only logged inside `ExecuteCommand`, so this task completes normally even
    /// when the command was not carried out.
    /// </summary>
    public async Task Execute(DeviceActivity action)
    {
        await ExecuteCommand(action.Command);
    }
    
    public async Task ExecuteCommand(SmartHomeCommand command)
    {
        try
        {
            string url = "http://localhost" + ":" + port + "/" + SmartHomeActionRoute;
            // The POST is started before the log line and awaited afterwards. Both a non-success
            // response and a thrown exception end as warnings, never as an exception to the
            // caller.
            var response = restClient.Post<object>(url, command);
            Log.Info("Command {0} executed with url {1}", command, url);
            var result = await response;
            if (result.IsSuccess)
            {
                Log.Info("Client messages successfully sent");
            }
            else
            {
                Log.Warn("Client messages Failed: {0}, {1}", result.StatusCode, result.ErrorMessage);
            }
        }
        catch(Exception ex)
        {
            Log.Warn("Client messages Failed: ", ex);
        }
    }


    /// <summary>
    /// Follows the same pattern as `ExecuteCommand`: failures are logged and not returned or
    /// thrown.
    /// </summary>
    public async Task SendMessageToClient(SendMessageModel message)
    {
        try
        {
            string url = "http://localhost" + ":" + port + "/" + SendDeviceMessageRoute;
            var response = restClient.Post<object>(url, message);
            Log.Info("Message {0} sent with url {1}", message, url);
            var result = await response;
            if (result.IsSuccess)
            {
                Log.Info("Client messages successfully sent");
            }
            else
            {
                Log.Warn("Client messages Failed: {0}, {1}", result.StatusCode, result.ErrorMessage);
            }
        }
        catch(Exception ex)
        {
            Log.Warn("Client messages Failed: ", ex);
        }
    }

    /// <summary>
    /// A failed fetch or store propagates to the caller. `projectChanged` is false during the
    /// initial connection, so `CurrentProjectChanged` fires only for reloads started by a websocket
    /// project message.
    /// </summary>
    private async Task LoadProject(bool projectChanged = false)
    {
        GalnoTo project = await FetchCurrentProject();
        await _projectsProvider.SetCurrentProject(project);
        if (projectChanged)
        {
            EventHandler<GalnoTo> eventHandler = CurrentProjectChanged;
            if (eventHandler == null)
            {
                return;
            }
            eventHandler(this, project);
        }
    }
    
    /// <summary>
    /// A 404 response becomes an `EntityNotFoundException` carrying the id. Any other non-success
    /// status becomes a plain `Exception` with the status code and error message.
    /// </summary>
    public async Task<SmartHomeDevice> FetchDeviceFromYouvi(Guid id)
    {
        string url = "http://localhost" + ":" + port + "/" + DevicesRoute + id;
        Log.Info("Loading device {0} from {1}", id, url);

        var response = await restClient.Get<SmartHomeDevice>(url);
        if (response.IsSuccess)
        {
            Log.Info("Successfully loaded device {0}.", response.Body);
            return response.Body;
        }
        else
        {
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                throw new EntityNotFoundException($"Device does not exist.", id);
            }
            
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    /// <summary>
    /// Uses `DevicesRoute` with its trailing slash and no id. An empty list in the body is returned
    /// as an empty sequence.
    /// </summary>
    public async Task<IEnumerable<SmartHomeDevice>> FetchAllDevices()
    {
        string url = "http://localhost" + ":" + port + "/" + DevicesRoute;
        Log.Info("Loading devices from {0}", url);

        var response = await restClient.Get<List<SmartHomeDevice>>(url);
        if (response.IsSuccess)
        {
            Log.Info("Successfully loaded {0} devices.", response.Body.Count);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    /// <summary>
    /// Same flow as `FetchAllDevices` against the expert devices route.
    /// </summary>
    public async Task<IEnumerable<SmartHomeDevice>> FetchAllDevicesExpert()
    {
        string url = "http://localhost" + ":" + port + "/" + DevicesExpertRoute;
        Log.Info("Loading devices from {0}", url);

        var response = await restClient.Get<List<SmartHomeDevice>>(url);
        if (response.IsSuccess)
        {
            Log.Info("Successfully loaded {0} devices.", response.Body.Count);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    /// <summary>
    /// Deletes by `device.Id` only; the other fields of the passed device are not sent. The
    /// returned device is whatever the response body holds.
    /// </summary>
    public async Task<SmartHomeDevice> RemoveDevice(SmartHomeDevice device)
    {
        string url = "http://localhost" + ":" + port + "/" + DevicesRoute + device.Id;
        Log.Info("Removing device with url {0}", url);

        var response = await restClient.Delete<SmartHomeDevice>(url);
        if (response.IsSuccess)
        {
            Log.Info($"Successfully removed device.", response.Body);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    /// <summary>
    /// Used only by `LoadProject`. A failure here propagates through `ConnectToYouvi` into the
    /// retry loop, or into the logging continuation in `Ws_ProjectMessageReceived`.
    /// </summary>
    private async Task<GalnoTo> FetchCurrentProject()
    {
        string url = "http://localhost" + ":" + port + "/" + CurrentProjectRoute;
        Log.Info("Loading current project from {0}", url);
        var response = await restClient.Get<GalnoTo>(url);
        if (response.IsSuccess)
        {
            Log.Info("Successfully loaded current project.", response.Body);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    public async Task<Location> FetchLocationData()
    {
        string url = "http://localhost" + ":" + port + "/" + LocationRoute;
        Log.Info("Loading location data from {0}", url);

        var response = await restClient.Get<Location>(url);
        if (response.IsSuccess)
        {
            Log.Info("Successfully loaded location data.", response.Body);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    public async Task<LicenseModel> FetchLicense()
    {
        string url = "http://localhost" + ":" + port + "/" + LicenseRoute;
        Dictionary<string, string> queryParams = new();
        // The query always sends product key 1 (the REST service reads the product as productKey).
        queryParams.Add("productKey", "1");
        Log.Info("Loading license from {0}", url);

        // A non-success response throws instead of returning an empty license.
        var response = await restClient.Get<LicenseModel>(url, uriParameters: queryParams);
        if (response.IsSuccess)
        {
            Log.Info("Successfully loaded license.", response.Body);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    /// <summary>
    /// Every call makes a full device GET and converts the result with `GetValue`. For an unknown
    /// id, the `EntityNotFoundException` from `FetchDeviceFromYouvi` propagates.
    /// </summary>
    public async Task<IDeviceValue> GetDeviceValue(Guid deviceId)
    {
        SmartHomeDevice device = await FetchDeviceFromYouvi(deviceId);
        return device.GetValue();
    }

    public async Task<byte[]> GetPayload(string destinationAddress, string datapointTypeNumber, string value)
    {
        string url = "http://localhost" + ":" + port + "/" + CommandPayloadRoute;

        // The three arguments are sent unchanged as query parameters; the response body is
        // returned as raw bytes.
        var queryParams = new Dictionary<string, string>();
        queryParams.Add("DatapointTypeNumber", datapointTypeNumber);
        queryParams.Add("Value", value);
        queryParams.Add("DestinationAddress", destinationAddress);
        Log.Info("Loading payload from {0}", url);

        var response = await restClient.Get<byte[]>(url, uriParameters: queryParams);
        if (response.IsSuccess)
        {
            Log.Info("Loaded payload for {0}, {1}, {2}", destinationAddress, datapointTypeNumber, value);
            return response.Body;
        }
        else
        {
            string message = $"Response from API was not successful, {response.StatusCode}, {response.ErrorMessage}.";
            throw new Exception(message);
        }
    }

    /// <summary>
    /// Same pattern as `ExecuteCommand` but posts to the command route. Errors are logged as
    /// warnings and never thrown.
    /// </summary>
    public async Task ExecuteKNXTelegramCommand(KnxCommandModel command)
    {
        try
        {
            string url = "http://localhost" + ":" + port + "/" + CommandRoute;
            var response = restClient.Post<object>(url, command);
            Log.Info("KNX Command {0} executed with url {1}", command, url);
            var result = await response;
            
            if (result.IsSuccess)
            {
                Log.Info("Command successfully executed");
            }
            else
            {
                Log.Warn("Command Execution Failed: {0}, {1}", result.StatusCode, result.ErrorMessage);
            }
        }
        catch(Exception ex)
        {
            Log.Warn("Command Execution FAILED: ", ex);
        }
    }

    /// <summary>
    /// Unlike the other POST methods, a non-success response throws. A transport exception is not
    /// caught here either, so both reach the caller.
    /// </summary>
    public async Task SendEmailToYouvi(YouviEmailConfiguration email)
    {
        string url = "http://localhost" + ":" + port + "/" + SendEmailRoute;
        var response = restClient.Post<object>(url, email);
        Log.Info("Sending email with url {0}", url);
        var result = await response;
        if (!result.IsSuccess)
        {
            throw new Exception($"Error emailing: {result.StatusCode}, {result.ErrorMessage}");
        }
    }
}

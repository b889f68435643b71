using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common;
using TaldaLor.Crypto.RestClient;
using TaldaLor.LicenseManager.LicenseService;
using System.Net.Http.Headers;
using System.Net.Http;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Services.IconHelper;
using GALNOTO.REST.Service.Services.License;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.UserSettings;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using System.Threading;
using GALNOTO.Database.DAL.Interfaces;

namespace GALNOTO.REST.Service.Services.Plugins;

public partial class PluginsService : IPluginsService
{
    private const int PluginWaitingTime = 10000;
    private const int AFTER_SERVICES_STARTED_TIMETOREINITPLUGINS = 30000;
    private static readonly string PluginBaseFolder;
    private readonly IPluginCommunication _pluginCommunication;
    private readonly ISmartHomeDevicesService _smartHomeDevicesService;
    private readonly IProjectsService _projectService;
    private readonly ILicenseService _licenseService;
    private readonly DeviceFactory _deviceFactory;
    private readonly IPluginDeviceProvider _pluginProvider;
    private readonly IUserSettingsService _userSettingsService;
    /// <summary>
    /// Allows one plugin run at a time.
    /// </summary>
    private SemaphoreSlim _runPluginSemaphore = new SemaphoreSlim(1, 1);
    private readonly IIconHelperService _iconHelperService;
    private static readonly LogManagerFactory LogFactory = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<PluginsService>();
    private RestClientCrypto _restClient;
    private readonly string PluginFolder = Path.Combine(Environment.CurrentDirectory, "Plugins");
    private RestClientCryptoContainer restClientCryptoContainer;
    public static readonly Dictionary<string, Guid> CorePlugins;

    public PluginsService(IPluginCommunication pluginCommunication,
                          ISmartHomeDevicesService smartHomeDevicesService,
                          IProjectsService projectService, ILicenseService licenseService,
                          IPluginDeviceProvider pluginProvider,
                          IUserSettingsService userSettingsService,
                          IIconHelperService iconHelperService,
                          DeviceFactory deviceFactory,
                          RestClientCryptoContainer restClientCryptoContainer)
    {
        _pluginCommunication = pluginCommunication;
        this.restClientCryptoContainer = restClientCryptoContainer;
        _pluginProvider = pluginProvider;
        _licenseService = licenseService;
        // Licence activation restarts plugins and an invalid licence stops them, so both handlers
        // must be attached before the service is used.
        _licenseService.LicenseActivated += LicenseService_LicenseActivated;
        _licenseService.InvalidLicenseDetected += LicenseService_InvalidLicenseDetected;
        _iconHelperService = iconHelperService;
        _smartHomeDevicesService = smartHomeDevicesService;
        _pluginCommunication.FetchYOUVILanguageRequestMessageReceived += PluginCommunication_FetchGALNOTOLanguageRequestMessageReceived;
        _pluginCommunication.UpdateYOUVIDeviceConfigurationRequestReceived += PluginCommunication_UpdateYOUVIDeviceConfigurationRequestReceived;
        _pluginCommunication.RemoveYOUVIDeviceRequestReceived += PluginCommunication_RemoveYOUVIDeviceRequestReceived;
        YouviServicesConfiguration conf = YouviServicesConfigurationManager.Read();
        // The REST client is bound to the service manager port read once here; a port change needs
        // a new service instance.
        _restClient = restClientCryptoContainer.Instance(@$"https://localhost:{conf.ServiceManagerPort}");
        _pluginCommunication.FetchCityNameRequestMessageReceived += PluginCommunication_FetchCityNameRequestMessageReceived;
        projectService.CurrentProjectChanged += ProjectService_CurrentProjectChanged;
        _userSettingsService = userSettingsService;
        _projectService = projectService;
        _deviceFactory = deviceFactory;
#if OTHER_VERSION
        _pluginCommunication.NewPluginTokenRequestReceived += PluginCommunication_NewPluginTokenRequestReceived;
#endif
        _pluginCommunication.ReadDeviceValueResponseMessageReceived += PluginCommunication_ReadDeviceValueResponseMessageReceived;
        _pluginCommunication.CreateYOUVIDeviceConfigurationRequestReceived += PluginCommunication_CreateYOUVIDeviceConfigurationRequestReceived;
        _pluginCommunication.GetConnectionParamsRequestMessageReceived += PluginCommunication_GetConnectionParamsRequestMessageReceived;
        _pluginCommunication.PluginServiceStartedMessageReceived += PluginCommunication_PluginServiceStartedMessageReceived;
        SubscribePluginServiceRequests();
    }

#if OTHER_VERSION // needs RestApiLink / CorePluginAccessGenerator (the cloud token endpoints), declared nowhere
    private void PluginCommunication_NewPluginTokenRequestReceived(object sender, NewTokenRequestMessage e)
    {
        // Runs off the message thread; any exception ends the discarded task unobserved instead of
        // reaching the caller.
        _ = Task.Run(() => GenerateNewAccessToken(e.ObjectId, e.Payload.TokenRequestInformation));
    }

    private async Task GenerateNewAccessToken(Guid objId, OAuthGrantTypeCodeParameters tokenRequest)
    {
        string code = string.Empty;
        string uri = string.Empty;

        int index = -1;

        // The position of objId among CorePlugins picks the token endpoint: index 0 uses the
        // default slug, index 1 the Google slug. This depends on the dictionary's enumeration
        // order, so reordering or inserting entries changes which endpoint a plugin gets.
        foreach (KeyValuePair<string, Guid> item in CorePlugins)
        {
            index++;
            // Only the entry whose Guid equals objId sets code and uri; every other entry is
            // skipped.
            if (item.Value != objId)
            {
                continue;

            }
            if (index == 0)
            {
                code = "auth_code";
                uri = $"https://{RestApiLink.TP_URI['P']}.{RestApiLink.TP_URI['R']}{RestApiLink.REST_SLUG['S']}/oauth/tokens/user/oauth/authorize";
            }
            else if (index == 1)
            {
                code = "auth_code_google";
                uri = $"https://{RestApiLink.TP_URI['P']}.{RestApiLink.TP_URI['R']}{RestApiLink.REST_SLUG_GOOGLE['S']}/oauth/tokens/user/oauth/authorize";
            }
            // Stop at the first match so later entries cannot overwrite the chosen endpoint.
            break;
        }
        // If objId matches no core plugin, or matches one past index 1, uri stays empty and the
        // Uri constructor throws inside the fire-and-forget task.
        _ = await CorePluginAccessGenerator.GenerateAccessTokenAsync(
        new Uri(uri),
        objId, tokenRequest.code, tokenRequest.redirect_uri);
    }

#endif

    private void ProjectService_CurrentProjectChanged(object? sender, EventArgs e)
    {
        // A project change reconnects every installed plugin in the background so they pick up the
        // new project's devices.
        _ = Task.Run(InitializeInstalledPlugins);
    }


    private void PluginCommunication_FetchGALNOTOLanguageRequestMessageReceived(object? sender, FetchLanguageRequestMessage e)
    {
        try
        {
            // Replies are addressed by the requesting message's ObjectId so the answer reaches the
            // plugin that asked.
            _pluginCommunication.SendMessage(new LanguageResponseMessage(new LanguageResponse(_userSettingsService.UserSettings.Language), e.ObjectId));
        }
        catch (Exception ex)
        {
            LogFactory.Warn("Cannot send message.", ex);
        }
    }

    private void PluginCommunication_FetchCityNameRequestMessageReceived(object? sender, FetchCityNameRequestMessage e)
    {
        try
        {
            _pluginCommunication.SendMessage(new CityNameResponseMessage(new CityNameResponse(_userSettingsService.GetLocation().CityName), e.ObjectId));
        }
        catch (Exception ex)
        {
            LogFactory.Warn("Cannot send message.", ex);
        }
    }

    private void PluginCommunication_ReadDeviceValueResponseMessageReceived(object? sender, PluginReadValueResponseMessage e)
    {
        PluginDevice pluginDevice;
        try
        {
            // The payload must carry "DeviceId" and "Value" keys; a missing key, a non-Guid id, an
            // unknown device or a device that is not a PluginDevice throws and is only logged.
            Guid deviceId = e.Payload.Device["DeviceId"].ToObject<Guid>();
            pluginDevice = (PluginDevice)_projectService.Current.SmartHomeDevices[deviceId];
            // Values for disabled devices are dropped so they do not change state.
            if (pluginDevice.Enabled)
            {

                pluginDevice.HandleValueChanged(e.Payload.Device["Value"]);
            }
            else
            {
                LogFactory.Info("InvalidDevice found.");
            }
        }
        catch (Exception ex)
        {
            LogFactory.Warn("Cannot send message.", ex);
        }
    }

    private void PluginCommunication_PluginServiceStartedMessageReceived(object? sender, PluginServiceStartedMessage e)
    {
        LogFactory.Info("A plugin service is started");
        // Plugin start notifications trigger a background wait; the handler itself returns at
        // once.
        _ = Task.Run(WaitingForStartingPlugins);
    }

    private async Task InitializeInstalledPlugins()
    {
        // Stays -1 when the status request throws, so the log below shows -1 for a failed call
        // rather than an HTTP code.
        int statusCode = -1;
        try
        {
            string url = $@"https://localhost:{YouviServicesConfigurationManager.Read().ServiceManagerPort}/api/plugins/management/controller/getstatus";
            using HttpResponseMessage response = await _restClient.ExecuteAsync(url, HttpMethod.Get);
            statusCode = (int)response.StatusCode;
            // A cast HttpStatusCode is never -1, so any response, including an error status, goes
            // on to connect the plugins.
            if (statusCode != -1)
            {
                IEnumerable<PluginDTO> pluginInformations = await GetPluginDefinitions();
                foreach (PluginDTO item in pluginInformations)
                {
                    // Plugins are connected one after another; a failure in one throws out of the
                    // loop and skips the remaining plugins.
                    await PluginConnectionAndDeviceInitialization(item, true);
                }
            }
        }
        catch (Exception ex)
        {
            // Logged up to three times so repeated retries do not flood the log.
            LogFactory.InfoMultipleTimes($"Cannot Get anything from Managementcontroller. Internal Error Msg: {ex.Message}", 3);
            LogFactory.InfoMultipleTimes($"MC Response statuscode: {statusCode}", 3);
        }
    }

    private async Task PluginConnectionAndDeviceInitialization(PluginDTO pluginInformation, bool shouldSendConnectRequest)
    {
        // Only sends the connect request; when false nothing is done.
        if (shouldSendConnectRequest == true)
        {
            await ConnectPlugin(_pluginProvider.PluginConnectRequests().FirstOrDefault(r => r.PluginId == pluginInformation.Id) ?? new ConnectPluginRequest { PluginId = pluginInformation.Id });

        }
    }


    private void PluginCommunication_GetConnectionParamsRequestMessageReceived(object? sender, GetConnectionParamsRequestMessage e)
    {
        GetConnectionParamsRequestMessage getConnectionParamsRequest = e;
        try
        {
            // Single throws when no connect request, or more than one, matches the plugin id; the
            // catch below then logs and no response is sent, so the plugin gets no connection
            // parameters.
            var connectionParameters = _pluginProvider.PluginConnectRequests().Single(requestResponse => requestResponse.PluginId == getConnectionParamsRequest.Payload).ConnectionParameters;

            _pluginCommunication.SendMessage(new GetConnectionParamsResponseMessage(connectionParameters, getConnectionParamsRequest.ObjectId));
        }
        catch (Exception ex)
        {
            LogFactory.Warn("Cannot find plugin parameters for pluginGuid: {plugId}.", getConnectionParamsRequest.ObjectId, ex);
        }
    }



    private void LicenseService_InvalidLicenseDetected(object? sender, LicenseModel e)
    {
        // Stopping runs in the background so the licence check is not blocked.
        _ = Task.Run(StopPlugins);
    }

    private void LicenseService_LicenseActivated(object? sender, LicenseModel e)
    {
        _ = Task.Run(InitializeInstalledPlugins);
    }

#if OTHER_VERSION // GetPluginDefinitions of PluginsService.DefinitionsAndUpload is built (asks the plugin service)
    /// <summary>
    /// Returns a description of all available plugins.
    /// </summary>
    /// <returns>An array containing the plugin definitions</returns>
    public async Task<IEnumerable<PluginDTO>> GetPluginDefinitions()
    {
        return await GetEmbeddedPluginInformation();
    }
#endif

    public bool IsPluginInstalled(string pluginName)
    {
        IEnumerable<PluginInformation> plugins = _pluginProvider.GetPlugins();
        PluginInformation info = plugins.FirstOrDefault(x => x.Name == pluginName);
        // A plugin counts as installed only when the provider lists it by exact name and its
        // manifest file still exists on disk.
        return info != null && File.Exists(info.ManifestLocation);
    }

    public IEnumerable<PluginInformation> LoadPluginsInformation()
    {
        return _pluginProvider.GetPlugins();
    }
}

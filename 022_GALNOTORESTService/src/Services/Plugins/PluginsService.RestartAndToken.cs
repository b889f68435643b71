using TaldaLor.Common.Tasks;
using TaldaLor.Crypto.Common;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.Plugins;

public partial class PluginsService : IPluginsService
{
#if OTHER_VERSION // sends through a message Run() declared nowhere; RemovePluginDevice of PluginsService.Devices is built
    public async Task<RemovePluginDeviceResponse> RemoveDeviceInPlugin(RemovePluginDeviceRequest removeRequest)
    {
        // The device leaves discovery only after the plugin reports success, so a failed or
        // unanswered removal keeps it discoverable.
        var result = await RemoveDevice(removeRequest);

        if (result.IsSuccess)
            _smartHomeDevicesService.RemoveDevice(removeRequest.DeviceId);

        return result;
    }

    private async Task<RemovePluginDeviceResponse> RemoveDevice(RemovePluginDeviceRequest removeRequest)
    {
        LogFactory.Info($"Send delete plugin device request {removeRequest.DeviceId}");
        var response = await new RemovePluginDeviceRequestMessage(removeRequest).Run();

        var payload = response as RemovePluginDeviceResponseMessage;

        // A reply of another type or none yields an empty response tagged with the type name, and
        // the caller treats it by its IsSuccess flag.
        return payload == null ? new RemovePluginDeviceResponse(nameof(RemovePluginDeviceResponse)) : payload.Payload;

    }
#endif

    public async Task RestartService(string? ServiceName)
    {
        try
        {
            // With a null or empty name nothing happens: the host is neither stopped nor
            // restarted.
            if (!string.IsNullOrEmpty(ServiceName))
            {
                await StopPluginService();

                // Every device the plugin owned is dropped from discovery while the host is
                // stopped, so none stays listed for a plugin that has gone.
                _pluginProvider.RemovePlugin(ServiceName, out var list);

                if (list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        _smartHomeDevicesService.RemoveDevice(item);
                    }
                }
                await StartPluginService();
            }

        }
        catch (Exception ex)
        {
            LogFactory.Error("Reset plugin service", ex);

            // Started again before rethrowing so a failure after the stop does not leave the
            // plugin host down; if the stop itself threw, this start still runs.
            await StartPluginService();

            throw;
        }
    }

    public async Task<TokenDTO> GetToken(OAuthGrantTypeCodeParameters parameters, string Token)
    {
        Dictionary<string, string> headers = new Dictionary<string, string>();

        Dictionary<string, string> values = new Dictionary<string, string>();

        values.Add("code", Token);
        // Client credentials go in a Basic header as "id:secret" in Base64, the code in the
        // url-encoded form body.
        headers.Add("Authorization", "Basic " + Utility.Base64Encode(parameters.ClientId + ":" + parameters.ClientSecret));
        values.Add("grant_type", $"authorization_code");
        values.Add("redirect_uri", parameters.RedirectURL);

        var result = await restClientCryptoContainer.Instance(parameters.ServerTokenURL ?? "").Post<GALNOTO.MessageBus.Common.Models.Plugins.Token>(string.Empty, values, null, "urlencode", null, headers);

        if (!result.IsSuccess)
            throw new Exception("Token not found");

        return new(result.Body);
    }

    public async Task RestartAsync()
    {
        var response = await _restClient.Get<List<ServiceModel>>("/api/ServiceList");

        var list = response.Body;

        // A restart is requested only when the service manager lists this service by that exact
        // name.
        if (list.Find((x) => x.ServiceName == "YOUVI.REST.Service") != null)
        {
            var result = await _restClient.Post<object>("/api/Restart", "", null, "urlencode");
        }
    }
}

/*
 * Fetches, refreshes and installs plugins. OnDeviceAuthorized swaps a stored refresh token for a
 * new token and reconnects the plugin with it. GetPluginDefinitions asks for all plugin
 * definitions over the WebSocket and waits for the reply that matches its request, and GetPlugin
 * picks one definition from that list. UploadPluginAssets runs unpack, initialize, license, save
 * and broadcast in a fixed order, each step using the previous one's result.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Tasks;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.Plugins;

public partial class PluginsService : IPluginsService
{
    /// <summary>
    /// Errors are logged, not rethrown, so callers never see a failed refresh. Single throws when
    /// there is no connect request for the plugin or more than one, and that ends up in the same
    /// log.
    /// </summary>
    public async Task OnDeviceAuthorized(Guid pluginId, OAuthGrantTypeCodeParameters oAuthParameters)
    {
        try
        {
            var connectionParameters = _pluginProvider.PluginConnectRequests().Single(request => request.PluginId == pluginId).ConnectionParameters;

            // With no stored connection parameters there is no refresh token, so nothing is
            // requested.
            if (connectionParameters is null)
            {
                return;
            }

            var token = connectionParameters.ToObject<Token>();

            // Client credentials go in a Basic header as Base64 of "id:secret", for example
            // ClientId "a" and ClientSecret "b" encode "a:b".
            var headers = new Dictionary<string, string>
            {
                { "Authorization", "Basic " + Utility.Base64Encode($"{oAuthParameters.ClientId}:{oAuthParameters.ClientSecret}") }
            };
            var formParameters = new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", token.Refresh_token }
            };

            // A null ServerTokenURL becomes an empty base address, and the form body is posted to
            // the base address itself.
            var response = await this.restClientCryptoContainer.Instance(oAuthParameters.ServerTokenURL ?? "").Post<Token>("", formParameters, null, "form", null, headers);

            // Throwing sends a failed token call to the catch block, which logs the token URL.
            if (!response.IsSuccess)
            {
                throw new Exception(response.ErrorMessage);
            }

            await ConnectPlugin(new ConnectPluginRequest { PluginId = pluginId, ConnectionParameters = JObject.FromObject(new TokenDTO(response.Body)) });
        }
        catch (Exception exception)
        {
            Logger.Error($"Plugin '{pluginId}' could not load Token from {oAuthParameters.ServerTokenURL}", exception);
        }
    }

    /// <summary>
    /// An empty definitions list, which is also what a failed or unanswered request returns, makes
    /// Single throw, as do duplicate names.
    /// </summary>
    public async Task<PluginDTO> GetPlugin(string pluginName)
    {
        return (from definition in await GetPluginDefinitions()
                 where definition.Name == pluginName
                 select definition).Single();
    }

    /// <summary>
    ///     Method to getting all Plugins
    /// </summary>
    /// <returns>List<Plugin></returns>
    public async Task<IEnumerable<PluginDTO>> GetPluginDefinitions()
    {
        try
        {
            GetPluginsRequestMessage myGetPluginMessage = new();

            // Completes only on the GetPluginsResponse that answers this request (same ObjectId);
            // other replies are ignored until the timeout.
            var response = await TaskExtension.Run<GetPluginsResponseMessage>(
                () => webSocketService.SendMessage(myGetPluginMessage),
                handler => GetPluginsResponseReceived += handler,
                outputMessage => outputMessage is not null && outputMessage.ObjectId == myGetPluginMessage.ObjectId,
                handler => GetPluginsResponseReceived -= handler,
                null,
                PluginRequestTimeout);

            // A null response yields an empty list. Null entries in the payload are dropped.
            return response is null
                ? new List<PluginDTO>()
                : ((PluginWebSocketMessage<IEnumerable<PluginDTO>>)response).Payload.Where(plugin => plugin is not null);
        }
        catch (Exception exception)
        {
            Logger.Error("Load plugin configuration failed", exception);
        }

        // Reached only after an exception was logged.
        return new List<PluginDTO>();
    }

    /// <summary>
    /// There is no try/catch here, so a failure in any step reaches the caller and the later steps
    /// do not run.
    /// </summary>
    public async Task<PluginDTO?> UploadPluginAssets(IFormFile zipFile)
    {
        Logger.Info("Loading Plugin Assets");

        var fileName = await UnpackPlugin(zipFile);

        Logger.Info("Finished Loading Plugin Assets");

        var plugin = await InitializePlugin(fileName);

        ActivateLicense(plugin);
        _pluginProvider.SavePlugin(new PluginInformation(plugin, fileName));
        ((WebSocketService)webSocketService).SendMessage<WebSocketExternalModuleModel>("moduleChanged", new WebSocketExternalModuleModel(WebSocketEvents.Add, MapPluginToExternalModule(plugin)));

        return plugin;
    }
}

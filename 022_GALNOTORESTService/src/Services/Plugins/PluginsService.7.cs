/*
 * Handles three plugin operations for the REST layer by turning each into a message-bus request
 * and awaiting a reply. Authorization and connection each send a request message through
 * TaskExtension.Run with subscribe, filter and unsubscribe delegates and RequestTimeout, and turn
 * a null reply into an error response. Device discovery holds semaphorePlugins while it asks the
 * Z2M core plugin for its devices through DiscoveryDevices. It then calls CreatePluginDevice for
 * each device the current user does not already have. A successful connection is recorded in
 * ConnectionsService before the reply is returned.
 */
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.Plugins
{
    public partial class PluginsService : IPluginsService
    {
        public async Task<AuthorizationPluginResponse> AuthorizationPlugin(AuthorizationPluginRequest request)
        {
            LogManager.Info($"REST Request: AuthorizationPlugin for {request.PluginId}");

            var requestMessage = new AuthorizationPluginRequestMessage(request);

            AuthorizationPluginResponseMessage respMessage = await TaskExtension.Run<AuthorizationPluginResponseMessage>(
                () => this.SendRequest(requestMessage),
                h => this.Subscribe(h),
                m =>
                {
                    // The filter returns true only when the payload collection is non-null,
                    // non-empty and holds at least one entry with HasPluginAccess true; for
                    // example, two entries that are both false give false.
                    if ((m.Payload.Collection != null && m.Payload.Collection.Any() == true))
                    {
                        var hasAccess = m.Payload.Collection.FirstOrDefault(c => c.HasPluginAccess == true);

                        return hasAccess != null;
                    }

                    return false;
                },
                h => this.Unsubscribe(h),
                null,
                RequestTimeout);

            // If null message => timeout
            if (respMessage != null)
            {
                return respMessage.Payload;
            }
            else
            {
                return new AuthorizationPluginResponse("Timeout / No response message");
            }
        }


        public async Task<ConnectPluginResponse> ConnectPlugin(ConnectPluginRequest request)
        {
            LogManager.Info($"REST Request: ConnectPlugin for {request.PluginId}");

            var requestMessage = new ConnectPluginRequestMessage(request);

            // The filter here returns true for every message, so no payload content is checked
            // before the reply is returned.
            ConnectPluginResponseMessage respMessage = await TaskExtension.Run<ConnectPluginResponseMessage>(
                () => this.SendRequest(requestMessage),
                h => this.Subscribe(h),
                m => true,
                h => this.Unsubscribe(h),
                null,
                RequestTimeout);

            if (respMessage != null)
            {
                // Only a reply with IsConnected true stores the request in ConnectionsService; a
                // failed connect is still returned to the caller but not recorded.
                if (respMessage.Payload.IsConnected == true)
                {
                    ConnectionsService.UpdatePluginConnectRequest(request);
                }

                return respMessage.Payload;
            }
            else
            {
                return new ConnectPluginResponse("Timeout / No response message");
            }
        }

        public async Task DiscoveryAllDevices()
        {
            // The semaphore keeps discovery runs from overlapping; it is released in the finally
            // block, so an early return or exception still frees it.
            await semaphorePlugins.WaitAsync();

            try
            {
                LogManager.Info($"REST Request: DiscoveryAllDevices");

                // Only the Z2M core plugin is queried, using its id from CorePlugins.
                var result = await this.DiscoveryDevices(new DiscoveryPluginDevicesRequest { PluginId = CorePlugins[PluginNames.Z2M] });

                // A failed discovery or a null device list ends the run after logging, and the
                // finally block still runs.
                if (result.IsSuccess == false || result.Devices == null)
                {
                    LogManager.Error("DiscoveryAllDevices result could not be processed. No result message from plugin.");
                    return;
                }

                List<PluginDeviceConfiguration> discoveryAllDevices = result.Devices;
                foreach (PluginDeviceConfiguration plugDevice in discoveryAllDevices)
                {
                    // The try around each device lets one bad entry (a missing property key, or an
                    // address or type that cannot be parsed) be logged and skipped without
                    // stopping the loop.
                    try
                    {
                        LogManager.Info($"DiscoveryAllDevices try to add Device [{plugDevice.DeviceProperties[PropName.DeviceType]}] [{plugDevice.DeviceProperties[PropName.IEEE_Address]}] for User [{Authorization!.Current.Id}]");
                        // The IEEE address must parse as a Guid and the device type must match an
                        // EDeviceType name, ignoring case, or an exception goes to the catch. The
                        // existence check is scoped to the current user id.
                        if (ConnectionsService.IsPanelDeviceExists(Guid.Parse(plugDevice.DeviceProperties[PropName.IEEE_Address].ToString()), (EDeviceType)Enum.Parse(typeof(EDeviceType), plugDevice.DeviceProperties[PropName.DeviceType].ToString(), true), Authorization.Current.Id) == false)
                        {
                            await CreatePluginDevice(new CreatePluginDeviceRequest
                            {
                                PluginId = CorePlugins[PluginNames.Z2M],
                                DeviceProperties = plugDevice.DeviceProperties
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // The same properties as above are read here without throwing when a
                        // property key is missing.
                        string ieeeText = plugDevice.DeviceProperties != null && plugDevice.DeviceProperties.TryGetValue(PropName.IEEE_Address, out var ieeeValue) ? $"{ieeeValue}" : string.Empty;
                        string typeText = plugDevice.DeviceProperties != null && plugDevice.DeviceProperties.TryGetValue(PropName.DeviceType, out var typeValue) ? $"{typeValue}" : string.Empty;
                        LogManager.Error($"DiscoveryAllDevices exist. Error Adding Device [{ieeeText}] [{typeText}]", ex);
                    }
                }
            }
            finally
            {
                LogManager.Info($"REST Request: DiscoveryAllDevices complete");
                semaphorePlugins.Release();
            }
        }
    }
}

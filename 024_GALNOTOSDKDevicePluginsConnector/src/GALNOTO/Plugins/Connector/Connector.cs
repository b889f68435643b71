/*
 * Routes plugin requests (connect, disconnect, authorize, and discovery of devices, tracks and
 * playlists) to each plugin's connection manager, and forwards device add, update and action calls
 * to the controller that GetDevice returns. Every connection-manager call takes the same path:
 * pick the single entry in iy whose configuration has the requested plugin id, take the runtime
 * type of its ConnectionManager, find the one public method with the expected name, invoke it by
 * reflection, and cast or await the result. Only DisconnectPlugin and AuthorizePlugin turn
 * failures into error responses; the other methods let exceptions reach the caller. ParseToken
 * separately converts JSON tokens into CLR values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.SDK.DevicePlugins;
using GALNOTO.SDK.DevicePlugins.Connector;
using GALNOTO.SDK.DevicePlugins.Connector.DTOs;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;
using GALNOTO.SDK.DevicePlugins.Devices.MusicPlayer;

namespace GALNOTO.Plugins.Connector
{
    internal partial class Connector : GALNOTO.SDK.DevicePlugins.Connector.Connector, IDisposable
    {
        /// <summary>
        /// Authenticates through the plugin's connection manager and, only when that succeeds,
        /// starts discovery, so a failed authentication never triggers discovery.
        /// </summary>
        private async Task<ConnectPluginResponse> ConnectPluginAsync(ConnectPluginRequest request)
        {
            // Single throws InvalidOperationException when no entry, or more than one, has this
            // plugin id; nothing here catches it.
            PluginConfiguration pluginConfiguration = iy.Single(p => p.Configuration.PluginId == request.PluginId).Configuration;
            Type? type = pluginConfiguration.ConnectionManager?.GetType() ?? throw new InvalidOperationException("Couldn't find Connection Manager type");
            // The lookup is by name alone, so Single fails if the connection manager has no public
            // AuthenticateAsync or has overloads of it.
            MethodInfo authenticateMethodInfo = type.GetMethods().Single(method => method.Name == "AuthenticateAsync");
            // Awaiting through dynamic lets the returned task be awaited without knowing its
            // generic type at compile time; the awaited value must be a ConnectPluginResponse or
            // the cast throws.
            ConnectPluginResponse result = (ConnectPluginResponse)(await (dynamic?)authenticateMethodInfo.Invoke(pluginConfiguration.ConnectionManager, new object[] { request }))!;
            if (result.Success)
            {
                MethodInfo startDiscoveryMethodInfo = type.GetMethods().Single(method => method.Name == "StartDiscovery");
                // StartDiscovery is invoked with no arguments and its return value is discarded.
                startDiscoveryMethodInfo.Invoke(pluginConfiguration.ConnectionManager, null);
            }

            return result;
        }

        /// <summary>
        /// Any failure in the lookup, the reflection or the revocation is logged and returned as a
        /// response with a fixed message instead of being thrown.
        /// </summary>
        private DisconnectPluginResponse DisconnectPlugin(DisconnectPluginRequest request)
        {
            try
            {
                iv.Info($"Disconnecting plugin {request.PluginId}");
                PluginConfiguration pluginConfiguration = iy.Single(p => p.Configuration.PluginId == request.PluginId).Configuration;
                Type? type = pluginConfiguration.ConnectionManager?.GetType() ?? throw new InvalidOperationException("Couldn't find Connection Manager type");
                MethodInfo revokeMethodInfo = type.GetMethods().Single(method => method.Name == "RevokeAsync");
                // The task returned by RevokeAsync is waited on, so the catch below sees its
                // failures and the success response goes out only after the revocation finishes.
                (revokeMethodInfo.Invoke(pluginConfiguration.ConnectionManager, [false]) as Task)?.GetAwaiter().GetResult();
                return new DisconnectPluginResponse();
            } catch (Exception exception)
            {
                string exceptionMessage = "Error disconnecting plugin!";
                iv.Error(exceptionMessage, exception);
                return new DisconnectPluginResponse(exceptionMessage);
            }
        }

        /// <summary>
        /// Failures are reported back to the requester as a response carrying the exception's
        /// message, not thrown.
        /// </summary>
        private AuthorizationPluginResponse AuthorizePlugin(AuthorizationPluginRequest request)
        {
            try
            {
                iv.Info($"Authorization plugin {request.PluginId}");
                PluginConfiguration pluginConfiguration = iy.Single(p => p.Configuration.PluginId == request.PluginId).Configuration;
                Type? type = pluginConfiguration.ConnectionManager?.GetType() ?? throw new InvalidOperationException("Couldn't find Connection Manager type");
                MethodInfo authorizationCodeGrantMethodInfo = type.GetMethods().Single(method => method.Name == "AuthorizationCodeGrant");
                // The method is invoked with no arguments; a result of any type other than
                // OAuthGrantTypeCodeParameters makes the cast throw, and the catch below handles
                // it.
                OAuthGrantTypeCodeParameters url = (OAuthGrantTypeCodeParameters)authorizationCodeGrantMethodInfo.Invoke(pluginConfiguration.ConnectionManager, null);
                return new AuthorizationPluginResponse(request.PluginId, url);
            } catch (Exception exception)
            {
                iv.Warn($"Not possible to get authorization parameters", exception);
                return new AuthorizationPluginResponse(exception.Message);
            }
        }

        private async Task<DiscoveryDevicesResponse> DiscoverDevicesAsync(Guid pluginId)
        {
            iv.Info($"DiscoveryDeviceController received msg with plugin {pluginId}");
            PluginConfiguration pluginConfiguration = iy.Single(p => p.Configuration.PluginId == pluginId).Configuration;
            Type? type = pluginConfiguration.ConnectionManager?.GetType() ?? throw new InvalidOperationException("Couldn't find Connection Manager type");
            MethodInfo getDiscoveredDevicesMethodInfo = type?.GetMethods().Single(method => method.Name == "GetDiscoveredDevicesAsync");
            // The cast needs the returned task's runtime type to be exactly
            // Task<List<SmartHomeDevice>>; any other result throws InvalidCastException, which is
            // not caught here.
            List<SmartHomeDevice> devices = await (Task<List<SmartHomeDevice>>)getDiscoveredDevicesMethodInfo.Invoke(pluginConfiguration.ConnectionManager, null);
            return new DiscoveryDevicesResponse()
            {
                Devices = devices
            };
        }

        private async Task<DiscoverySoundTracksResponse> DiscoverSoundTracksAsync(Guid pluginId, Guid? deviceId)
        {
            PluginConfiguration pluginConfiguration = iy.Single(p => p.Configuration.PluginId == pluginId).Configuration;
            Type? type = pluginConfiguration.ConnectionManager?.GetType() ?? throw new InvalidOperationException("Couldn't find Connection Manager type");
            MethodInfo getDiscoveredTracksMethodInfo = type.GetMethods().Single(method => method.Name == "GetSoundTracksAsync");
            // The device id goes in as the only argument and may be null, so the plugin's
            // GetSoundTracksAsync must take a single parameter that accepts it.
            TrackOption[] tracks = (TrackOption[])await (Task<TrackOption[]>)getDiscoveredTracksMethodInfo.Invoke(pluginConfiguration.ConnectionManager, new object[] { deviceId })!;

            iv.Info($"Discovered {tracks.Length} tracks to device {deviceId}");
            return new DiscoverySoundTracksResponse()
            {
                Tracks = tracks
            };
        }

        private async Task<DiscoverySoundPlayListResponse> DiscoverSoundPlayListsAsync(Guid pluginId, Guid? deviceId)
        {
            PluginConfiguration pluginConfiguration = iy.Single(p => p.Configuration.PluginId == pluginId).Configuration;
            Type? type = pluginConfiguration.ConnectionManager?.GetType() ?? throw new InvalidOperationException("Couldn't find Connection Manager type");
            MethodInfo getDiscoveredPlayListsMethodInfo = type.GetMethods().Single(method => method.Name == "GetSoundPlayListsAsync");
            // Works like the track lookup above: one nullable device id argument, and the returned
            // task must be exactly Task<MusicPlayerPlayListOption[]>.
            MusicPlayerPlayListOption[] playLists = (MusicPlayerPlayListOption[])await (Task<MusicPlayerPlayListOption[]>)getDiscoveredPlayListsMethodInfo.Invoke(pluginConfiguration.ConnectionManager, new object[] { deviceId })!;

            iv.Info($"Discovered {playLists.Length} playlists to device {deviceId}");
            return new DiscoverySoundPlayListResponse()
            {
                PlayLists = playLists
            };
        }

        public async Task<SmartHomeDevice> AddDeviceAsync(Guid pluginId, DeviceConfiguration deviceConfiguration)
        {
            // The controller is found by the PluginDeviceId inside the configuration, whereas
            // UpdateDeviceAsync uses the separate deviceId argument.
            IDeviceController? device = GetDevice(pluginId, deviceConfiguration.PluginDeviceId) ?? throw new InvalidOperationException("Couldn't find device");
            return await device.AddDeviceAsync(deviceConfiguration);
        }

        public async Task UpdateDeviceAsync(Guid pluginId, Guid deviceId, DeviceConfiguration deviceConfiguration)
        {
            iv.Info($"Received UpdateDeviceConfiguration {deviceId}");
            IDeviceController? device = GetDevice(pluginId, deviceId) ?? throw new InvalidOperationException($"Couldn't find device");
            
            await device.UpdateDeviceAsync(deviceConfiguration);
            iv.Info($"UpdateDeviceConfiguration called for device {deviceId}");
        }

        public ICollection<SmartHomeDevice> GetDevices(Guid pluginId)
        {
            return iz[pluginId];
        }

        public async Task<bool> ExecuteActionAsync(Guid pluginId, string methodName, string methodParameters, Guid deviceId)
        {
            IDeviceController? device = GetDevice(pluginId, deviceId) ?? throw new InvalidOperationException("Couldn't find device");

            // Type.GetMethod by name alone throws AmbiguousMatchException when the controller has
            // overloads of that name.
            if (device.GetType().GetMethod(methodName) == null)
            {
                // A missing method is only logged; the call below is still made and the controller
                // decides what happens.
                iv.Warn($"Not found a method with the name {methodName} to the device {deviceId}");
            }

            iv.Info($"Executing the method {methodName} at the device {deviceId} with the request {methodParameters}");
            await device.ExecuteActionAsync(methodName, methodParameters);
            // The result is true whenever the controller's call finishes without throwing;
            // failures arrive as exceptions, never as false.
            return true;
        }

        /// <summary>
        /// The target type is consulted only for string tokens; null, boolean and integer tokens
        /// convert the same way whatever type is asked for.
        /// </summary>
        private object ParseToken(JToken token, Type type)
        {
            if (token.Type == JTokenType.Null) return null;
            if (token.Type == JTokenType.Boolean)
                return ((string)token).ToUpper() == "TRUE" ? true : false;
            // Integers beyond the int range make int.Parse throw OverflowException rather than
            // widening to long.
            if (token.Type == JTokenType.Integer) return int.Parse(token.ToString());

            if (token.Type == JTokenType.String)
            {
                // Enum.Parse is case-sensitive here and throws on a name the enum does not define.
                if (type.IsEnum)  return Enum.Parse(type, token.ToString());
                if (type == typeof(DateTime)) return DateTimeOffset.Parse(token.ToString()).DateTime; // parse as DateTimeOffset and get the DateTime to avoid the exception: Unsupported DateTimeKind
                // This check runs for every string that is not an enum or DateTime target, so a
                // string that has the form of a Guid comes back as a Guid even when the target
                // type is string.
                if (Guid.TryParse(token.ToString(), out var guid)) return guid;
                return token.ToString();
            }

            // Float, object, array and every other token type reach this point and throw.
            string exceptionMessage = $"Not implemented the parser for the deserialization for token type '{token.Type}'";
            iv.Warn(exceptionMessage);
            throw new InvalidOperationException(exceptionMessage);
        }

        public void Dispose()
        {
            // Dispose(true) does the actual release; suppressing finalization afterwards stops the
            // garbage collector from running a finalizer for an object already disposed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

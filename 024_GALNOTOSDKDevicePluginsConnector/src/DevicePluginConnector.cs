/*
 * Request handlers for sound-track and playlist discovery, device reads, updates and creations.
 * Each one builds a response from the request payload, then sends a matching response message
 * through m_Client, tagged with the request's ObjectId. Only the read handler catches exceptions.
 */
using System;
using System.Threading.Tasks;
using GALNOTO.SDK.DevicePlugins.Connector.Messages;
using GALNOTO.SDK.DevicePlugins.Connector.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;
namespace GALNOTO.SDK.DevicePlugins.Connector
{
    internal partial class DevicePluginConnector : DisposableBase, IDisposable
    {
        private async Task on_discovery_soundtracks(DiscoverySoundTracksRequestMessage data)
        {
            DiscoverySoundTracksResponse response = await this.GetDiscoverySoundTracks(data.Payload.PluginId, data.Payload.DeviceId);
            // Passing the request's ObjectId lets the reply be matched to its request.
            await this.m_Client.SendAsync(new DiscoverySoundTracksResponseMessage(response, data.ObjectId));
        }
        private async Task on_discovery_playlist(DiscoverPlayListRequestMessage data)
        {
            DiscoverySoundPlayListResponse response = await this.GetDiscoverySoundPlayList(data.Payload.PluginId, data.Payload.DeviceId);
            await this.m_Client.SendAsync(new DiscoverPlayListResponseMessage(response, data.ObjectId));
        }
        private async Task on_read_device(PluginReadValueRequestMessage data)
        {
            try
            {
                SmartHomeDevice device = this.m_GetSmartHomeDevice(data.Payload.DeviceId);
                // If no device is found for the id, nothing is sent back.
                if (device is not null)
                {
                    // The read runs before the response is built, so the response reflects the
                    // freshly read values.
                    await device.Read();
                    ReadDeviceValueResponse response = new(device);
                    await this.m_Client.SendAsync(new PluginReadValueResponseMessage(response, data.ObjectId));
                }
            }
            catch (Exception ex)
            {
                // Any failure in lookup, read or send is logged and swallowed, and no reply is
                // sent.
                Log.Error($"exception in read device: {data.Payload.DeviceId}", ex);
            }
        }
        private async Task on_update_device(UpdateDeviceRequestMessage data)
        {
            // Unlike the read handler, exceptions here propagate to the caller.
            UpdateDeviceResponse response = this.m_UpdateDevice(data.Payload);
            await this.m_Client.SendAsync(new UpdateDeviceResponseMessage(response, data.ObjectId));
        }
        private async Task on_create_device(CreateDeviceRequestMessage data)
        {
            CreateDeviceResponse response = this.m_CreateDevice(data.Payload);
            await this.m_Client.SendAsync(new CreateDeviceResponseMessage(response, data.ObjectId));
        }
    }
}

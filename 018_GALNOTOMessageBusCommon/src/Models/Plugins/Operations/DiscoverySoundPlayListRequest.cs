/*
 * Request naming the plugin and the device whose sound playlists should be discovered.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DiscoverySoundPlayListRequest
    {
        public System.Guid PluginId { get; set; }
        public System.Guid DeviceId { get; set; }
    }
}

/*
 * Reuses the plugin, device and property fields of PluginDeviceConfiguration unchanged as an
 * update request.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class UpdatePluginDeviceRequest : PluginDeviceConfiguration
    {
    }
}

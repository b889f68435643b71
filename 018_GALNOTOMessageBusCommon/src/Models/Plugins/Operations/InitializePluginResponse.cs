/*
 * Returns the PluginDTO of the plugin that initialization produced.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class InitializePluginResponse : BaseResponse
    {
        public PluginDTO InitializedPlugin { get; set; }
    }
}

/*
 * Asks for the plugin described by the manifest at ManifestLocation to be initialized. The
 * constructor takes that location as its only argument.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class InitializePluginRequest
    {
        public InitializePluginRequest(string manifestLocation)
        {
            ManifestLocation = manifestLocation;
        }

        public string ManifestLocation { get; set; }
    }
}

/*
 * A websocket model that carries one external module configuration. ObjectId comes from the
 * configuration's Id through the matching WebSocketModel constructor, so a null configuration
 * throws before the body runs.
 */
using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    public class WebSocketExternalModuleModel : WebSocketModel
    {
        /// <summary>
        /// Leaves Event, ObjectId and the configuration unset for later assignment.
        /// </summary>
        public WebSocketExternalModuleModel()
        { }

        public WebSocketExternalModuleModel(string evnt, ExternalModuleConfigurationDTO externalModule)
            : base(evnt, externalModule.Id)
        {
            ExternalModuleConfiguration = externalModule;
        }

        public ExternalModuleConfigurationDTO ExternalModuleConfiguration { get; set; }
    }
}

/*
 * A settings payload combining a location with email configuration, sent inside MessagePayload by
 * SettingsWebSocketMessage.
 */
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.YouviConfiguration;

namespace GALNOTO.Logic.Service.Model.WebSocket.PayloadModels
{
    public class SettingsPayload
    {
        public Location Location { get; set; }
        public YouviEmailConfiguration EmailSettings { get; set; }
    }
}

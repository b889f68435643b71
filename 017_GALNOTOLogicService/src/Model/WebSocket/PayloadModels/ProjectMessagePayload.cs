/*
 * An event name and object id with no payload, carried by ProjectWebSocketMessage.
 */
using System.Reflection.Metadata.Ecma335;

namespace GALNOTO.Logic.Service.Model.WebSocket.PayloadModels
{
    public class ProjectMessagePayload 
    {
        public string Event { get; set; }
        public int ObjectId { get; set; }
    }

}

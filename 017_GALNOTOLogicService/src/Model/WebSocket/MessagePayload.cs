/*
 * A generic envelope pairing an event name and object id with a typed payload.
 */
using System.Reflection.Metadata.Ecma335;

namespace GALNOTO.Logic.Service.Model.WebSocket
{
    public class MessagePayload <T> 
    {
        public string Event { get; set; }
        public int ObjectId { get; set; }
        public T Payload { get; set; }
    }

}

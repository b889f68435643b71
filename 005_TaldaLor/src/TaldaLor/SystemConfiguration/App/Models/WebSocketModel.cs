/*
 * Same shape as SignalRMessageModel: an event name plus an optional object id and payload, built
 * through overloaded constructors. It has no ToString override.
 */
using Newtonsoft.Json;
using System;

namespace TaldaLor.SystemConfiguration.App.Models
{
    public class WebSocketModel
    {
        /// <summary>
        /// This constructor is needed for deserialization.
        /// </summary>
        public WebSocketModel() { }

        public string Event { get; set; }
        /// <summary>
        /// With Newtonsoft.Json, a null ObjectId or Payload is omitted from the output instead of
        /// being written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object Payload { get; set; }

        public WebSocketModel(string evnt, Guid id)
        {
            Event = evnt;
            ObjectId = id.ToString();
        }

        public WebSocketModel(string evnt, long id)
        {
            Event = evnt;
            ObjectId = id.ToString();
        }

        /// <summary>
        /// A null string id throws ArgumentNullException. The Guid and long overloads cannot
        /// receive null, and evnt is never checked.
        /// </summary>
        public WebSocketModel(string evnt, string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }
            Event = evnt;
            ObjectId = id.ToString();
        }

        public WebSocketModel(string evnt)
        {
            Event = evnt;
        }

        public WebSocketModel(string evnt, string id, object payload)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            Event = evnt;
            ObjectId = id;
            Payload = payload;
        }

        /// <summary>
        /// ObjectId stays null here, so only Event and Payload are serialized.
        /// </summary>
        public WebSocketModel(string evnt, object payload)
        {
            Event = evnt;
            Payload = payload;
        }
    }
}

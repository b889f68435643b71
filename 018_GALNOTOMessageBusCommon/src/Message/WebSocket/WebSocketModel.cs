/*
 * The common body of websocket messages: an event name plus an optional ObjectId and Payload, each
 * dropped from JSON when null. The constructors differ in how they fill these. Guid and long ids
 * become text, string ids must be non-null, and the event-only and event-with-payload forms leave
 * ObjectId null so it is omitted.
 */
using Newtonsoft.Json;
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket
{
    public class WebSocketModel
    {
        public WebSocketModel()
        { }

        /// <summary>
        /// Eventname of the WebSocket message
        /// </summary>
        public string Event { get; set; }

        /// <summary>
        /// Id of the Object for the Event. Should be GUID.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get; set; }

        /// <summary>
        /// Payload of the WebSocket message
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object Payload { get; set; }

        #region CTORS

        /// <summary>
        /// Uses the default Guid format of 32 hex digits in hyphenated groups.
        /// </summary>
        public WebSocketModel(string evnt, Guid id)
        {
            Event = evnt;
            ObjectId = id.ToString();
        }

        /// <summary>
        /// A long id becomes decimal text, so 42 gives "42".
        /// </summary>
        public WebSocketModel(string evnt, long id)
        {
            Event = evnt;
            ObjectId = id.ToString();
        }

        public WebSocketModel(string evnt, string id)
        {
            // Rejects a null id with ArgumentNullException, so this overload never leaves ObjectId
            // null.
            if (id == null)
            {
                throw new ArgumentNullException("id cannot be null, if set");
            }

            Event = evnt;
            ObjectId = id.ToString();
        }

        public WebSocketModel(string evnt)
        {
            Event = evnt;
        }

        /// <summary>
        /// Validates the id the same way, then sets all three fields.
        /// </summary>
        public WebSocketModel(string evnt, string id, object payload)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id cannot be null, if set");
            }

            Event = evnt;
            ObjectId = id;
            Payload = payload;
        }

        /// <summary>
        /// A string second argument binds to the (string, string) constructor instead of this one,
        /// so new WebSocketModel("x", "y") sets ObjectId "y" and leaves Payload null.
        /// </summary>
        public WebSocketModel(string evnt, object payload)
        {
            Event = evnt;
            Payload = payload;
        }

        #endregion
    }
}

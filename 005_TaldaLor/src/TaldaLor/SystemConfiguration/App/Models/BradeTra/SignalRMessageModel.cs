/*
 * Describes one event message: an event name, an optional object id and an optional payload.
 * Overloaded constructors build each combination, and Guid or long ids are stored as their string
 * form.
 */
using Newtonsoft.Json;
using System;

namespace TaldaLor.SystemConfiguration.App.Models.BradeTra
{
    public class SignalRMessageModel
    {
        /// <summary>
        /// This constructor is needed for deserialization.
        /// </summary>
        public SignalRMessageModel() { }

        public string Event { get; set; }
        /// <summary>
        /// When serialized with Newtonsoft.Json, a null ObjectId or Payload is left out of the JSON
        /// rather than written as null. An event-only message therefore carries just the Event
        /// field.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object Payload { get; set; }

        public SignalRMessageModel(string evnt, Guid id)
        {
            Event = evnt;
            ObjectId = id.ToString();
        }

        /// <summary>
        /// A long id of 42 becomes the ObjectId "42".
        /// </summary>
        public SignalRMessageModel(string evnt, long id)
        {
            Event = evnt;
            ObjectId = id.ToString();
        }

        /// <summary>
        /// Unlike the Guid and long overloads, a null string id throws ArgumentNullException. No
        /// constructor checks evnt, so a null event name is accepted.
        /// </summary>
        public SignalRMessageModel(string evnt, string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }
            Event = evnt;
            ObjectId = id.ToString();
        }

        public SignalRMessageModel(string evnt)
        {
            Event = evnt;
        }

        public SignalRMessageModel(string evnt, string id, object payload)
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
        /// Leaves ObjectId null, so with the ignore setting the serialized message holds only Event
        /// and Payload.
        /// </summary>
        public SignalRMessageModel(string evnt, object payload)
        {
            Event = evnt;
            Payload = payload;
        }

        /// <summary>
        /// Null ObjectId or Payload values print as empty text after their labels.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(Event)}: {Event}, {nameof(ObjectId)}: {ObjectId}, {nameof(Payload)}: {Payload}";
        }
    }
}

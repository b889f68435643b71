using System;
using Newtonsoft.Json;
using TaldaLor.Crypto.Common;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace BradeTra.YOUVI.Plugin.Models
{
    /// <summary>
    /// Eine Nachricht über SignalR
    /// </summary>
    public class SignalRMessageModel
    {
        private string _event;
        private string _objectId;
        private object _payload;

        public SignalRMessageModel() { }

        public string Event { get => _event; set => _event = value; }

        /// <summary>
        /// Left out of the serialized JSON when null, so messages built without an id carry no
        /// ObjectId key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ObjectId { get => _objectId; set => _objectId = value; }

        /// <summary>
        /// Left out of the serialized JSON when null, so event-only messages carry no Payload key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public object Payload { get => _payload; set => _payload = value; }

        /// <summary>
        /// Konstruktor für neue SignalMessage
        /// </summary>
        /// <param name="evnt">Eventname</param>
        /// <param name="id">Optionale Object ID</param>
        public SignalRMessageModel(string evnt, Guid id) 
        {
            Event = evnt;
            // Uses the default Guid format, 32 hex digits with hyphens.
            ObjectId = id.ToString();
        }
        /// <summary>
        /// Konstruktor für neue SignalMessage
        /// </summary>
        /// <param name="evnt">Eventname</param>
        /// <param name="id">Optionale Object ID</param>
        public SignalRMessageModel(string evnt, long id) 
        {
            Event = evnt;
            ObjectId = id.ToString();
        }
        /// <summary>
        /// Konstruktor für neue SignalMessage
        /// </summary>
        /// <param name="evnt">Eventname</param>
        /// <param name="id">Optionale Object ID</param>
        public SignalRMessageModel(string evnt, string id) 
        {
            // A null id throws instead of quietly giving a message with no ObjectId; use the
            // event-only constructor for that case.
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            Event = evnt;
            ObjectId = id.ToString();
        }
        /// <summary>
        /// Konstruktor für neue SignalMessage
        /// </summary>
        /// <param name="evnt">Eventname</param>
        public SignalRMessageModel(string evnt)
        {
            Event = evnt;
        }
        /// <summary>
        /// Konstruktor für neue SignalMessage
        /// </summary>
        /// <param name="evnt">Eventname</param>
        /// <param name="id">Optionale Object ID</param>
        public SignalRMessageModel(string evnt, string id, object payload) 
        {
            // As in the two-argument string overload, a null id throws and is not treated as
            // missing.
            if (id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            Event = evnt;
            ObjectId = id.ToString();
            Payload = payload; 
        }
        /// <summary>
        /// Konstruktor für neue SignalMessage
        /// </summary>
        /// <param name="evnt">Eventname</param>
        public SignalRMessageModel(string evnt, object payload)
        {
            Event = evnt;
            Payload = payload;
        }
    }
}

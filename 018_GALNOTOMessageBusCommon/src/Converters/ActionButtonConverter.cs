/*
 * Deserializes JSON into the concrete ActionButtonDTO subtype named by the object's ActionType
 * property. ReadJson loads the whole object, gets an empty instance of the right subtype from
 * Create and InitializeAction, then has the serializer fill its properties from a second reader
 * over the same object. CanWrite is false, so Json.NET serializes these objects its default way
 * and never calls WriteJson.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;

namespace GALNOTO.MessageBus.Common.Converters
{
    public class ActionButtonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(ActionButtonDTO).IsAssignableFrom(objectType);
        }

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The object is buffered because ActionType must be read before the target type is
            // known, and the same data is read again to populate the instance.
            var jsonObject = JObject.Load(reader);
            object target = Create(objectType, jsonObject);
            if (target != null) serializer.Populate(jsonObject.CreateReader(), target);
            return target;
        }

        private object Create(Type objectType, JObject jsonObject)
        {
            return InitializeAction(jsonObject);
        }

        private ActionButtonDTO InitializeAction(JObject jsonObject)
        {
            // If ActionType is absent, the indexer returns null and ToString throws a
            // NullReferenceException. An unrecognised value reaches the default case instead.
            switch (jsonObject["ActionType"].ToString())
            {
                case ActionButtonDTO.GROUP_ADDRESS_TYPE:
                    return new ActionGroupAddressButtonDTO();
                case ActionButtonDTO.LOGIC_TYPE:
                    return new ActionLogicActionButtonDTO();
                case ActionButtonDTO.LOGIC_STATE_TYPE:
                    return new ActionLogicStateButtonDTO();
                case ActionButtonDTO.DYNAMIC_VALUE_TYPE:
                    return new ActionDynamicValueButtonDTO();
                default:
                    throw new NotSupportedException("Unexpected Action Type enum value: " + jsonObject["ActionType"].ToString() + " - cannot create concrete JSON object.");
            }      
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}

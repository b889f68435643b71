namespace GALNOTO.MessageBus.Common.Converters
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using GALNOTO.MessageBus.Common.Models;

    /// <summary>
    /// Convert the corrrect device data object
    /// </summary>
    public class GalnotoClientDeviceConverter : JsonConverter
    {
        /// <summary>
        /// Picks the concrete client device subtype from the "Type" field.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return typeof(YouviClientDevice).IsAssignableFrom(objectType);
        }

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jsonDevice = JObject.Load(reader);

            // The choice ignores objectType and depends only on the Type value in the JSON.
            var target = this.Create(objectType, jsonDevice);
            // An unknown Type gives null, so the whole device deserializes as null instead of
            // throwing.
            if (target != null)
            {
                // Populate on the instance that was just created avoids calling this converter
                // again.
                serializer.Populate(jsonDevice.CreateReader(), target);
            }
            
            return target;
        }

        private object Create(Type objectType, JObject jsonObject)
        {
            // A missing "Type" property makes ToObject throw on the null token.
            var deviceType = jsonObject[nameof(YouviClientDevice.Type)].ToObject<EYouviClientDeviceType>();

            return this.InitializeDevice(deviceType);
        }
        
        private YouviClientDevice InitializeDevice(EYouviClientDeviceType deviceType)
        {
            // Panel gives a panel device and MobileApp a mobile device.
            if (deviceType == EYouviClientDeviceType.Panel)
            {
                return new YouviClientPanelDevice();
            }
            else if (deviceType == EYouviClientDeviceType.MobileApp)
            {
                return new YouviClientMobileDevice();
            }
            else
            {
                return null;
            }
        }
        
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}

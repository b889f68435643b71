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
        /// Picks the concrete client device subtype from the "DevMan" field.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return typeof(GalnotoClientDevice).IsAssignableFrom(objectType);
        }

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jsonDevice = JObject.Load(reader);

            // The choice ignores objectType and depends only on the DevMan value in the JSON.
            var target = this.Create(objectType, jsonDevice);
            // An unknown DevMan gives null, so the whole device deserializes as null instead of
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
            // A missing "DevMan" property makes ToString throw on the null token.
            var deviceType = jsonObject[nameof(GalnotoClientDevice.DevMan)].ToString();

            return this.InitializeDevice(deviceType);
        }
        
        private GalnotoClientDevice InitializeDevice(string deviceType)
        {
            // The matches are exact and case-sensitive: "GALNOTO Panel" gives a panel device and
            // "smartphone" gives a mobile device.
            if (deviceType == "GALNOTO Panel")
            {
                return new GalnotoClientPanelDevice();
            }
            else if (deviceType == "smartphone")
            {
                return new GalnotoClientMobileDevice();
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

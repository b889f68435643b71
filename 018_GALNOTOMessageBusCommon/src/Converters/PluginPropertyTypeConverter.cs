/*
 * Deserializes PropertyDTO values by their Type field: ReadJson loads the JSON object,
 * InitializeProperty picks ChoicePropertyDTO for "CHOICE" and PropertyDTO otherwise, and
 * serializer.Populate fills that instance. CanWrite is false, so Newtonsoft serializes these
 * objects its default way and never calls WriteJson.
 */
namespace GALNOTO.MessageBus.Common.Converters
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using GALNOTO.MessageBus.Common.Models.Plugins;

    public class PluginPropertyTypeConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(PropertyDTO).IsAssignableFrom(objectType);
        }

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jsonDevice = JObject.Load(reader);

            var property = this.InitializeProperty(jsonDevice);
            
            if (property != null)
            {
                // A fresh reader over the loaded object is needed because JObject.Load has already
                // consumed the original reader.
                serializer.Populate(jsonDevice.CreateReader(), property);
            }
            
            return property;
        }
        
        /// <summary>
        /// Initialize Corrent Property typer
        /// </summary>
        /// <param name="jsonDevice">the jsonValue. </param>
        private PropertyDTO? InitializeProperty(JObject jsonDevice)
        {
            // A missing Type property yields a null token, so ToString throws
            // NullReferenceException; the comparison is case-sensitive, so "choice" gives a plain
            // PropertyDTO.
            var type = jsonDevice[nameof(PropertyDTO.Type)].ToString();

            if (type == "CHOICE")
            {
                return new ChoicePropertyDTO();
            }
            else
            {
                return new PropertyDTO();
            }
        }      
        
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}

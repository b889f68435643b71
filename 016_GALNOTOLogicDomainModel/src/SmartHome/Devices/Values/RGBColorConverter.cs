using System;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Reads a colour as the REST service sends it, an object with R, G and B (its W has no place in a Color), as
    /// the restrictions read a colour value: FromArgb with full alpha.
    /// </summary>
    public class RGBColorConverter : JsonConverter<Color>
    {
        public override bool CanWrite => false;

        public override Color ReadJson(JsonReader reader, Type objectType, Color existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            JObject json = JObject.Load(reader);
            return Color.FromArgb((int)json.GetValue("R"), (int)json.GetValue("G"), (int)json.GetValue("B"));
        }

        public override void WriteJson(JsonWriter writer, Color value, JsonSerializer serializer) => throw new NotSupportedException();
    }
}

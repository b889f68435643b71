/*
 * Holds the readings of a group of lights as separate sequences, one value per light, for on
 * state, brightness, RGB colour, colour temperature and white brightness. The constructor sets
 * each sequence to an empty list, so ToString can count and join before any values are assigned.
 */
using System.Drawing;

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Represents the structure to rappresent 1..N lights
    /// </summary>
    public class GroupLightsValue : IDeviceValue
    {
        public GroupLightsValue()
        {
            IsOnValues = new List<bool>();
            BrightnessValues = new List<double>();
            RGBValues = new List<Color>();
            ColourTemperatureValues = new List<double>();
            WhiteBrightnessValues = new List<double>();
        }

        public IEnumerable<bool> IsOnValues { get; set; }
        public IEnumerable<double> BrightnessValues { get; set; }
        /// <summary>
        /// Each Color item is serialized and deserialized through RGBColorConverter instead of
        /// Json.NET's default Color handling.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(ItemConverterType = typeof(RGBColorConverter))]
        public IEnumerable<Color> RGBValues { get; set; }
        public IEnumerable<double> ColourTemperatureValues { get; set; }
        public IEnumerable<double> WhiteBrightnessValues { get; set; }

        public override string ToString()
        {
            // On and off are counted in separate passes, so values true, false, true give "Count
            // ON:[2] Count OFF: [1]". Colour temperature and white brightness are not printed.
            return $"Count ON:[{IsOnValues.Count(e => e == true)}] " +
                $"Count OFF: [{IsOnValues.Count(e => e == false)}] " +
                $"BrightnessValues: [{string.Join("; ", BrightnessValues)}]" +
                $"RVBValues: [{string.Join("; ", RGBValues)}]";
        }
    }
}

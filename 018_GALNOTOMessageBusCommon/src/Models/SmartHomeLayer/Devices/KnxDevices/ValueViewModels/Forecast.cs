/*
 * Holds one forecast entry, an icon code and a temperature; the parameterless constructor leaves
 * both at zero, and the other sets both at once.
 */
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels
{
    public class Forecast
    {
        public Forecast()
        {}

        public Forecast(int iconCode, double temperature)
        {
            IconCode = iconCode;
            Temperature = temperature;
        }
        
        public int IconCode { get; set; }
        public double Temperature { get; set; }
    }
}

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Represents the structure to rappresent a humidity sensor values
    /// </summary>
    public class HumiditySensorValue : IDeviceValue
    {
        /// <summary>
        /// A single reading with no range check; zero is a valid stored value.
        /// </summary>
        public double Humidity { get; set; }

        public override string ToString()
        {
            return $"Humidity: [{Humidity}]";
        }
    }
}

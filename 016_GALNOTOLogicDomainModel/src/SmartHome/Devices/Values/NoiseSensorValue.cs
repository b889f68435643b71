namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Represents the structure to rappresent a noise sensor values
    /// </summary>
    public class NoiseSensorValue : IDeviceValue
    {
        /// <summary>
        /// Stored as given, with no range or unit check.
        /// </summary>
        public double Noise { get; set; }

        public override string ToString()
        {
            return $"Noise: [{Noise}]";
        }
    }
}

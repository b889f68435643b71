namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Represents the structure to rappresent a numeric sensor values
    /// </summary>
    public class NumericSensorValue : IDeviceValue
    {
        /// <summary>
        /// Stored as given; the number prints with the current culture's formatting.
        /// </summary>
        public double Figure { get; set; }

        public override string ToString()
        {
            return $"Figure: [{Figure}]";
        }
    }
}

namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values
{
    /// <summary>
    /// Represents the structure to rappresent 1..N window sensors
    /// </summary>
    public class GroupWindowSensorsValue : IDeviceValue
    {

        /// <summary>
        /// Both lists start empty, so a fresh instance prints every count as zero.
        /// </summary>
        public GroupWindowSensorsValue()
        {
            WindowStatusValues= new List<EWindowSensorStatus>();
            IsWindowLockedValues = new List<bool>();
        }

        /// <summary>
        /// the status of each window sensor
        /// </summary>
        public IEnumerable<EWindowSensorStatus> WindowStatusValues { get; set; }

        /// <summary>
        /// true if window sensor is locked, otherwise false
        /// </summary>
        public IEnumerable<bool> IsWindowLockedValues { get; set; }

        /// <summary>
        /// print the values
        /// </summary>
        /// <returns>the values in printable format (i.e. Unknown [2] Closed [1] Tilt [4] Open [2] Count Locked [5])</returns>
        public override string ToString()
        {
            // Counts only the four listed statuses, so any other status value is left out of the
            // totals. Lock flags are counted on their own, not tied to a window status; with two
            // open, one tilted and three locked it prints Unknown [0] Closed [0] Tilt [1] Open [2]
            // Count Locked [3].
            return $"Unknown [{WindowStatusValues.Count(e => e == EWindowSensorStatus.Unknown)}] " +
                $"Closed [{WindowStatusValues.Count(e => e == EWindowSensorStatus.Closed)}] " +
                $"Tilt [{WindowStatusValues.Count(e => e == EWindowSensorStatus.Tilted)}] " +
                $"Open [{WindowStatusValues.Count(e => e == EWindowSensorStatus.Open)}] " +
                $"Count Locked [{IsWindowLockedValues.Count(e => e == true)}]";
        }
    }
}

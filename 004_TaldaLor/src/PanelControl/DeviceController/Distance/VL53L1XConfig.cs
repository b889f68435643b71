/*
 * Holds settable defaults for the distance sensor: ranging mode, timing budget, inter-measurement
 * period, region of interest size and presence thresholds, with no validation of ranges.
 */
namespace TaldaLor.PanelControl.DeviceController.Distance
{
    internal class VL53L1XConfig
    {
        public int DistancePresenceMinCount { get; set; } = 5;
        public int DistanceSensorDistanceMode { get; set; } = 5;
        public ushort DistanceSensorInterMeasurementPeriod { get; set; } = 200;
        public ushort DistanceSensorROI_X { get; set; } = 16;
        public ushort DistanceSensorROI_Y { get; set; } = 16;
        public ushort DistanceSensorTimingBudget { get; set; } = 200;
        public int PresenceMinThreshold { get; set; } = 8000;
    }
}

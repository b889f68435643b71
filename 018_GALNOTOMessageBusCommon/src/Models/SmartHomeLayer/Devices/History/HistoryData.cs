/*
 * Record of an aggregated history sample for a device: maximum, minimum and average at one
 * timestamp, optionally tagged with a sensor subtype. The two constructors differ only in whether
 * the subtype is set.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.History
{
    public class HistoryData
    {
        public SmartHomeDevice Device { get; set; }

        /// <summary>
        /// Null when the shorter constructor is used, since that constructor never assigns it.
        /// </summary>
        public ESensorSubType? SensorSubType { get; set; }

        public double MaxValue { get; set; }

        public double MinValue { get; set; }

        public double AvgValue { get; set; }

        public DateTime HistoryExecutionTimeStamp { get; set; }

        public HistoryData(SmartHomeDevice device, double maxValue, double minValue, double avgValue, DateTime historyExecutionTimeStamp)
        {
            Device = device;
            MaxValue = maxValue;
            MinValue = minValue;
            AvgValue = avgValue;
            HistoryExecutionTimeStamp = historyExecutionTimeStamp;
        }

        /// <summary>
        /// The constructor does not check the order of the values, so a minValue above maxValue is
        /// stored as given.
        /// </summary>
        public HistoryData(SmartHomeDevice device, ESensorSubType? sensorSubType, double maxValue, double minValue, double avgValue, DateTime historyExecutionTimeStamp)
        {
            Device = device;
            SensorSubType = sensorSubType;
            MaxValue = maxValue;
            MinValue = minValue;
            AvgValue = avgValue;
            HistoryExecutionTimeStamp = historyExecutionTimeStamp;
        }
    }
}

/*
 * Holds the maximum, minimum and average of a sensor reading for one history point, together with
 * its time and an optional sensor sub type.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport
{
    public class HistoryDataDTO
    {
        /// <summary>
        /// Nullable, so a history point can carry no sub type at all.
        /// </summary>
        public ESensorSubType? SensorSubType { get; set; }

        public double MaxValue { get; set; }

        public double MinValue { get; set; }
        public double AvgValue { get; set; }

        public DateTime HistoryExecution { get; set; }

        public HistoryDataDTO(ESensorSubType? sensorSubType, double maxValue, double minValue, double avgValue, DateTime historyExecution)
        {
            SensorSubType = sensorSubType;
            MaxValue = maxValue;
            MinValue = minValue;
            AvgValue = avgValue;
            HistoryExecution = historyExecution;
        }
    }
}

/*
 * Immutable-by-convention record of one binary reading for a device, taken at a given timestamp;
 * the integer value is stored as passed, with no range check.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.History
{
    public class BinaryHistoryData
    {
        public SmartHomeDevice Device { get; set; }

        public int BinaryValue { get; set; }

        public DateTime HistoryExecutionTimeStamp { get; set; }

        public BinaryHistoryData(SmartHomeDevice device, int binaryValue, DateTime historyExecutionTimeStamp)
        {
            Device = device;
            BinaryValue = binaryValue;
            HistoryExecutionTimeStamp = historyExecutionTimeStamp;
        }
    }
}

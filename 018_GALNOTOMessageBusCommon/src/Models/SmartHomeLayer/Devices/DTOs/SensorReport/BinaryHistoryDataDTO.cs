/*
 * Pairs one integer binary reading with the time it was recorded; both are set through the
 * constructor.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport
{
    public class BinaryHistoryDataDTO
    {
        public int BinaryValue { get; set; }

        public DateTime HistoryExecution { get; set; }

        public BinaryHistoryDataDTO(int binaryValue, DateTime historyExecution)
        {
            BinaryValue = binaryValue;
            HistoryExecution = historyExecution;
        }
    }
}

/*
 * Collects time-stamped values of any type over a reporting period, starting from an empty list.
 */
using System;
using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport
{
    public class ReportDTO
    {
        public List<Tuple<DateTime, object>> PeriodReport { get; set; }

        public ReportDTO()
        {
            PeriodReport = new List<Tuple<DateTime, object>>();
        }
    }
}

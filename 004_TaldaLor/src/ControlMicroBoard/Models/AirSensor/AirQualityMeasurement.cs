/*
 * Plain holder for one air sensor reading with Tvoc, eCo2, Iaq and a Stabilizing flag, stamped
 * with local time when constructed.
 */
using System;

namespace TaldaLor.ControlMicroBoard.Models.AirSensor
{
    internal class AirQualityMeasurement
    {
        internal AirQualityMeasurement()
        {
            Timestamp = DateTime.Now;
        }

        internal DateTime Timestamp { get; set; }
        internal float Tvoc { get; set; }
        internal float eCo2 { get; set; }
        internal float Iaq { get; set; }
        internal bool Stabilizing { get; set; }
    }
}

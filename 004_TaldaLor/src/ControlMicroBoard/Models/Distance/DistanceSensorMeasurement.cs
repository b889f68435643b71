/*
 * Raw distance sensor readings as unsigned 16-bit fields with a status, and DistanceValue, a
 * public setting of on flag, distance offset and presence flag.
 */
using System;

namespace TaldaLor.ControlMicroBoard.Models.Distance
{
    internal class DistanceSensorMeasurement
    {
        internal const int DefaultMeasurementInterval = 1000;

        internal EDistanceSensorStatus Status { get; set; }
        internal UInt16 Distance { get; set; }
        internal UInt16 Ambient { get; set; }
        internal UInt16 SigPerSPAD { get; set; }
        internal UInt16 NumSPADs { get; set; }

        public override string ToString()
        {
            return String.Format("Status:{0}; Dist:{1}; Amb:{2}; SigPerSPAD{3}; ActSPADs:{4}", Status, Distance, Ambient, SigPerSPAD, NumSPADs);
        }
    }

    /// <summary>
    /// Separate from DistanceSensorMeasurement; none of this code converts between the two.
    /// </summary>
    public class DistanceValue
    {
        public bool IsOn { get; set; }
        public int DistanceOffset { get; set; }
        public bool IsPresence { get; set; }
    }
}

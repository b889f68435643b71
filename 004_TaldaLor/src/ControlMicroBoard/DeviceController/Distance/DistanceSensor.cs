/*
 * Distance sensor contract: asynchronous initialisation, an enabled switch, an adjustable presence
 * distance offset and a read-only presence flag.
 */
using System.Threading.Tasks;

namespace TaldaLor.ControlMicroBoard.DeviceController.Distance
{
    internal interface DistanceSensor
    {
        Task InitDistanceSensor();

        int PresenceDistanceOffset { get; set; }

        bool Enabled { get; set; }

        bool IsPresence { get; }
    }
}

/*
 * Brightness sensor contract: asynchronous initialisation, a settable enabled switch and the last
 * measured brightness.
 */
using System.Threading.Tasks;

namespace TaldaLor.ControlMicroBoard.DeviceController.Brightness
{
    internal interface IBrightnessSensor
    {
        Task InitBrightnessSensor();

        bool Enabled { get; set; }

        double LastMeasuredBrightness { get; }
    }
}

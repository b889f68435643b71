/*
 * Air sensor contract: initialised asynchronously, then exposes a read-only CO2 value.
 */
using System.Threading.Tasks;

namespace TaldaLor.ControlMicroBoard.DeviceController.Air
{
    internal interface IAirSensor
    {
        Task InitAirSensor();

        double CO2 { get; }
    }
}

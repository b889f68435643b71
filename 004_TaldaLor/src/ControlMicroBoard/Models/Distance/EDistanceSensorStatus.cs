/*
 * Distance measurement statuses, with values 0, 1, 2, 4 and 7, so 3, 5 and 6 have no name.
 */
namespace TaldaLor.ControlMicroBoard.Models.Distance
{
    public enum EDistanceSensorStatus
    {
        MeasurementOk,
        Sigma_failure,
        Signal_failure,
        Out_of_bounds_failure = 4,
        Wraparound_failure = 7
    }
}

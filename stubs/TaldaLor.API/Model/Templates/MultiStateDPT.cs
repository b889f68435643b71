// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.Templates
{
    /// <summary>
    /// Datapoint types whose value is a number out of a range of states (scaling, angle ...).
    /// </summary>
    public abstract class MultiStateDPT : DatapointType<double>
    {
    }
}

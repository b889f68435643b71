/*
 * Six check kinds, from time ranges to device and state values.
 */
namespace GALNOTO.Logic.Domain.Model.Checks
{
    public enum ECheckType
    {
        TimeRange,
        Day,
        Night,
        DeviceValue,
        StateValue,
        RestrictionReference
    }
}

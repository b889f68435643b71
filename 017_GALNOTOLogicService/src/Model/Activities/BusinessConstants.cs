/*
 * Validation message for a time range whose end is midnight.
 */
namespace GALNOTO.Logic.Service.Model.Activities;

internal static class BusinessConstants
{
    public const string END_RANGE_CANT_EQUAL_ZERO = "The end of the time range can't be 00:00.";
}

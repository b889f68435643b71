/*
 * AnyDay is 0, so Monday through Sunday take values 1 to 7.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

public enum EDayInWeek
{
    AnyDay = 0,
    Monday,
    Tuesday,
    Wednesday,
    Thursday,
    Friday,
    Saturday,
    Sunday
}

/*
 * Window states: Unknown is -1, so the enum's default value, 0, means Closed.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome;
public enum EWindowSensorStatus
{
    Unknown = -1,
    Closed = 0,
    Tilted = 1,
    Open = 2,
}

/*
 * Three states, Off, On and Heartbeat, implicitly numbered 0, 1, 2.
 */
namespace GALNOTO.ServiceManager.Service.Helper
{
    public enum EStatusLedStateHAS
    {
        Off,
        On,
        Heartbeat
    }
}

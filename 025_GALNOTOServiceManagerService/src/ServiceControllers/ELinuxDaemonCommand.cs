/*
 * Four daemon commands, START, STOP, RESTART and STATUS, numbered 0 to 3.
 */
namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    public enum ELinuxDaemonCommand
    {
        START,
        STOP,
        RESTART,
        STATUS
    }
}

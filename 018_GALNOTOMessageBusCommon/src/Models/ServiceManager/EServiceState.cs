/*
 * Service run state; Stopped is the zero default.
 */
namespace GALNOTO.MessageBus.Common.Models.ServiceManager
{
    public enum EServiceState
    {
        Stopped,
        Running,
        StartPending
    }
}

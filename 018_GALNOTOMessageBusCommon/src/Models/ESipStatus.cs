/*
 * SIP phone states from registration through call handling. Registered is an alias of REGISTERED,
 * while Unregister has its own value.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum ESipStatus
    {
        UNKNOWN,
        CONNECTING,
        REGISTERING,
        REGISTRATION_FAILED,
        REGISTERED,
        INCOMMING_CALL,
        CALL_ANSWERED,
        CALL_REJECTED,
        CALL_HANGUP,
        CALL_ENDED,
        CALL,
        ERROR,
        RUNNING,
        STANDBY,
        Unregister,
        Registered = REGISTERED
    }
}

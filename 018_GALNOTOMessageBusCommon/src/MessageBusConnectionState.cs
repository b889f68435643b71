/*
 * Whether the message bus link is up; NotConnected is the zero default.
 */
namespace GALNOTO.MessageBus.Common
{
    public enum MessageBusConnectionState
    {
        NotConnected,
        Connected
    }
}

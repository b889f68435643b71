/*
 * KNX/IP mode, tunnelling or routing, with NotDefined as the zero default.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public enum IpCommunicationMode
    {
        NotDefined,
        Tunnelling,
        Routing
    }
}

/*
 * Connected and KNX_AL_CONNECTED equal Open, and KNX_AL_DISCONNECT equals Closed, so each alias
 * compares equal to its target.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public enum KNXConnectionState
    {
        Closed,
        Opening,
        Open,
        Limited,
        Available,
        Connected = Open,
        KNX_AL_CONNECTED = Open,
        KNX_AL_DISCONNECT = Closed
    }
}

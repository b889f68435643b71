namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    public enum KNXConnectionState
    {
        Closed,
        Opening,
        Open,
        Limited,
        Available
    }
}

namespace GALNOTO.MessageBus.Common.Models
{
    public enum KnxCommandType
    {
        None,
        Read,
        Response,
        Write
    }
}

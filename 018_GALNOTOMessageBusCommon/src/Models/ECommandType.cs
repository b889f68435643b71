namespace GALNOTO.MessageBus.Common.Models
{
    public enum ECommandType
    {
        SmartHomeCommand,
        DateTimeIntervalCommand
    }
}

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    public enum EBuildingPartType
    {
        FLOOR,
        ROOM,
        Room = ROOM
    }
}

/*
 * Building part kind; Room and Floor are aliases of ROOM and FLOOR.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    public enum EBuildingPartType
    {
        FLOOR,
        ROOM,
        Building,
        BuildingPart,
        Room = ROOM,
        Floor = FLOOR
    }
}

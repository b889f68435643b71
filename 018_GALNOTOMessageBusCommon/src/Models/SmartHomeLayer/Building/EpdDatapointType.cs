/*
 * Describes a datapoint type by its id and its size.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    public class EpdDatapointType
    {
        public string Id { get; set; }
        public int Size { get; set; }
    }
}

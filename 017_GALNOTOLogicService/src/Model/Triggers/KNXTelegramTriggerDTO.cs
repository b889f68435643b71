/*
 * A trigger subtype holding an optional destination address, value and datapoint type number, all
 * as strings.
 */
namespace GALNOTO.Logic.Service.Model.Triggers
{
    public class KNXTelegramTriggerDTO :TriggerDTO
    {
        public string? DestinationAddress { get; set; }
        public string? Value { get; set; }
        public string? DatapointTypeNumber { get; set; }
    }
}

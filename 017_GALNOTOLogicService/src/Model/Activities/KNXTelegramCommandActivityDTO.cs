/*
 * Activity that sends a KNX telegram to a destination address with an optional value and a
 * datapoint type.
 */
namespace GALNOTO.Logic.Service.Model.Activities;

public class KNXTelegramCommandActivityDTO : ActivityDTO
{
    public string DestinationAddress { get; set; }
    public string? Value { get; set; }
    public string DatapointTypeNumber { get; set; }

    /// <summary>
    /// This is a field rather than a property, and it starts as "Switch".
    /// </summary>
    public string KnxCommandType = "Switch";
}

/*
 * Holds one KNX command made from a destination address, a value and a datapoint type number.
 */
namespace GALNOTO.Logic.Service.Model.Activities;

public class KnxCommandModel
{
    public KnxCommandModel(string destinationAddress, string value, string datapointTypeNumber)
    {
        DestinationAddress = destinationAddress;
        Value = value;
        DatapointTypeNumber = datapointTypeNumber;
        // The constructor always sets the command type to "Switch", and callers can change it
        // afterwards through the setter.
        KnxCommandType = "Switch";
    }
    public string DestinationAddress { get; set; }
    public string Value { get; set; }
    public string KnxCommandType { get; set; }
    public string DatapointTypeNumber { get; set; }
}

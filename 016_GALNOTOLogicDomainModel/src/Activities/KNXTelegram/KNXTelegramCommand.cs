/*
 * Holds the three strings needed to send one KNX telegram: a destination address, a value and a
 * datapoint type number. All three stay settable after construction.
 */
namespace GALNOTO.Logic.Domain.Model.Activities.KNXTelegram
{
    public class KNXTelegramCommand
    {
        public KNXTelegramCommand(string destinationAddress, string value, string datapointTypeNumber)
        {
            DestinationAddress = destinationAddress;
            Value = value;
            DatapointTypeNumber = datapointTypeNumber;
        }

        public string DestinationAddress { get; set; }
        public string Value { get; set; }
        public string DatapointTypeNumber { get; set; }

        public override string ToString()
        {
            // Each later field starts after a CRLF and a space, so the text spans three lines.
            return $"Destination={DestinationAddress} \r\n Value={Value} \r\n DatapointTypeNumber={DatapointTypeNumber}";
        }
    }
}

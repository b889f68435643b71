using System.Linq;
using GALNOTO.Logic.Domain.Interfaces;

namespace GALNOTO.Logic.Domain.Model.Triggers
{
    /// <summary>
    /// Fires when a bus telegram to DestinationAddress carries Payload (the encoded Value of the datapoint type).
    /// Telegrams arrive from the hub, so there is no timer to switch on or off.
    /// </summary>
    public class KNXTelegramTrigger : CacheTrigger
    {
        public KNXTelegramTrigger(int id, string name, string destinationAddress, string value, string datapointTypeNumber)
            : base(id, name, ETriggerType.KNXTelegramCommand)
        {
            DestinationAddress = destinationAddress;
            Value = value;
            DatapointTypeNumber = datapointTypeNumber;
        }

        public KNXTelegramTrigger(int id, string name, string destinationAddress, string value, string datapointTypeNumber, byte[] payload)
            : this(id, name, destinationAddress, value, datapointTypeNumber)
        {
            Payload = payload;
        }

        public string DestinationAddress { get; set; }

        public string Value { get; set; }

        public string DatapointTypeNumber { get; set; }

        public byte[] Payload { get; set; }

        public bool CheckMatchingTrigger(byte[] payload, string destinationAddress)
        {
            return destinationAddress == DestinationAddress
                   && payload != null && Payload != null
                   && payload.SequenceEqual(Payload);
        }

        public override void Activate()
        {
        }

        public override void Deactivate()
        {
        }

        public override string ToString()
        {
            return base.ToString() + $" DestinationAddress: {DestinationAddress} Value: {Value} DPT: {DatapointTypeNumber}";
        }
    }
}

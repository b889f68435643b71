/*
 * Message with the topic IoTBridgeLicenseStatus that carries a validity flag, a hardware key and a
 * product key. ToString prints these three values but not DisplayName.
 */
namespace GALNOTO.MessageBus.Common.Message.IoTBridge
{
    public class IoTBridgeLicenseStatusMessage : BaseMessage
    {
        public const string MessageTopic = "IoTBridgeLicenseStatus";

        public override string Topic => MessageTopic;

        public bool IsValid { get; set; }

        public string HardwareKey { get; set; }

        public string ProductKey { get; set; }

        /// <summary>
        /// Computed on each read. For example, HardwareKey AB12 gives the product name followed by
        /// (AB12).
        /// </summary>
        public string DisplayName => $"{Constants.IoTBridgeProductName} ({HardwareKey})";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return
                $"{nameof(IsValid)}: {IsValid}, {nameof(HardwareKey)}: {HardwareKey}, {nameof(ProductKey)}: {ProductKey}";
        }
    }
}

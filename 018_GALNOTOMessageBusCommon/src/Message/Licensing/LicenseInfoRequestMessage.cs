/*
 * Requests license information for a product key and hardware key pair, given either through the
 * constructor or by setting the properties after default construction.
 */
namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public class LicenseInfoRequestMessage : BaseMessage
    {
        public const string MessageTopic = "LicenseInfoRequest";

        public string ProductKey { get; set; }

        public string HardwareKey { get; set; }

        public LicenseInfoRequestMessage()
        {

        }

        /// <summary>
        /// Stores both keys as given, without checking them, so null or empty keys pass through.
        /// </summary>
        public LicenseInfoRequestMessage(string productKey, string hardwareKey)
        {
            this.ProductKey = productKey;
            this.HardwareKey = hardwareKey;
        }

        public override string Topic => "LicenseInfoRequest";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Prints both keys in full, and a null key appears as empty text.
            return $"LicenseInfoRequestMessage ProductKey = {ProductKey}; HardwareKey = " + HardwareKey;
        }
    }
}

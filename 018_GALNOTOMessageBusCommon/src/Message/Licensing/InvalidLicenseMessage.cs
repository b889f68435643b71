/*
 * Reports an invalid license with the product key and hardware key involved. Topic uses a block
 * getter that returns the same string as MessageTopic.
 */
namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public class InvalidLicenseMessage : BaseMessage
    {
        public const string MessageTopic = "InvalidLicense";
        
        public InvalidLicenseMessage(string productKey, string hardwareKey) 
        {
            ProductKey = productKey;
            HardwareKey = hardwareKey;
        }

        public string ProductKey { get; set; }

        public string HardwareKey { get; set; }

        /// <summary>
        /// Leaves both keys null; when ToString formats them, they print as empty.
        /// </summary>
        public InvalidLicenseMessage()
        {
        }
        public override string Topic { get { return "InvalidLicense"; } }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Null keys come out empty both in the interpolation and in the string concatenation.
            return $"InvalidLicenseMessage ProductKey = {ProductKey}; HardwareKey = " + HardwareKey;
        }

    }
}

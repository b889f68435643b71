/*
 * Carries three keys for a license activation request under the fixed MessageTopic. The
 * parameterless constructor leaves every key null so properties can be set afterwards, and
 * serialization hands the whole instance to ObjectSerializer.
 */
namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public class ActivateLicenseRequestMessage : BaseMessage
    {
        public const string MessageTopic = "ActivateLicenseRequest";

        public ActivateLicenseRequestMessage()
        {
        }

        public global::System.String LicenseKey { get; set; }
        public global::System.String ProductKey { get; set; }
        public global::System.String HardwareKey { get; set; }

        public ActivateLicenseRequestMessage(string licenseKey, string productKey, string hardwareKey)
        {
            LicenseKey = licenseKey;
            ProductKey = productKey;
            HardwareKey = hardwareKey;
        }

        public override string Topic
        {
            get { return MessageTopic; }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Concatenates the raw key values with no escaping, so a null key prints as an empty
            // value, e.g. "LicenseKey": "".
            return "{ \"LicenseKey\": \"" + LicenseKey + "\", \"ProductKey\": \"" + ProductKey +
                   "\", \"HardwareKey\": \"" + HardwareKey + "\" }";
        }
    }
}

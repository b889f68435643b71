/*
 * Answers a license activation with one flag telling whether the license is valid.
 */
namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public class ActivateLicenseResponseMessage : BaseMessage
    {
        public const string MessageTopic = "ActivateLicenseResponse";

        public bool IsValidLicense { get; set; }

        /// <summary>
        /// Leaves IsValidLicense false, so an instance with nothing set reports an invalid license.
        /// </summary>
        public ActivateLicenseResponseMessage()
        {
        }

        public ActivateLicenseResponseMessage(bool isValidLicense)
        {
            this.IsValidLicense = isValidLicense;
        }

        public override string Topic => "ActivateLicenseResponse";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            return $"ActivateLicenseResponseMessage isValidResult = {IsValidLicense};";
        }
    }
}

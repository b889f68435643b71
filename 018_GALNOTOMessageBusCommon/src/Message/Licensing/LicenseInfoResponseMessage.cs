/*
 * Answers a license information request with license type, expiration date, hardware key, product
 * key and name, all as plain settable properties for serialization.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.Licensing
{
    public class LicenseInfoResponseMessage : BaseMessage
    {
        public const string MessageTopic = "LicenseInfoResponse";

        public EBelriniaOsLicenseType LicenseType { get; set; }

        public DateTime ExpirationDate { get; set; }

        public string HardwareKey { get; set; }

        public string ProductKey { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Leaves the strings null, LicenseType at its zero enum value, and ExpirationDate at
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public LicenseInfoResponseMessage()
        {

        }

        /// <summary>
        /// Takes hardwareKey before productKey, so callers must keep that order when passing two
        /// strings that could be swapped unnoticed.
        /// </summary>
        public LicenseInfoResponseMessage(EBelriniaOsLicenseType licenseType, DateTime expirationDate, string hardwareKey, string productKey, string name)
        {
            this.LicenseType = licenseType;
            this.ExpirationDate = expirationDate;
            this.ProductKey = productKey;
            this.Name = name;
            this.HardwareKey = hardwareKey;
        }

        public override string Topic => "LicenseInfoResponse";

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // ExpirationDate is formatted with the current culture, so the text varies between
            // machines.
            return $"LicenseInfoResponseMessage LicenseType = {LicenseType}; ExpirationDate = {ExpirationDate}; HardwareKey = {HardwareKey}; ProductKey = {ProductKey}; Name = {Name}; ";
        }
    }
}

/*
 * Holds three string properties and performs no validation, encoding or conversion of them.
 */
namespace TaldaLor.Crypto.Common.Models
{
    public class CryptoHandshakeRequest
    {
        public string EncryptedKey { get; set; }
        public string EncryptedIV { get; set; }
        public string EncryptedTimestamp { get; set; }
    }
}

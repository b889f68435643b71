/*
 * Carries one settable string property, with no validation; null is accepted.
 */
namespace TaldaLor.Crypto.Common.Models
{
    public class CryptoHandshakeResponse
    {
        public string SessionId { get; set; }
    }
}

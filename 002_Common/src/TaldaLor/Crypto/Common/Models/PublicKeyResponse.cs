/*
 * Holds two string properties; their contents are neither parsed nor checked here.
 */
namespace TaldaLor.Crypto.Common.Models
{
    public class PublicKeyResponse
    {
        public string Modulus { get; set; }
        public string Exponent { get; set; }
    }
}

/*
 * Defines the contract both platform services share: hand out the RSA public key and unwrap a
 * client handshake.
 */
using TaldaLor.Crypto.Common.Models;
using GALNOTO.Crypto.Middleware.Models;

namespace GALNOTO.Crypto.Middleware.Services
{
    interface ICryptoService
    {
        PublicKeyResponse GetPublicKey();
        CryptoManagerContainer Handshake(string encryptedKey, string encryptedIV, string encryptedTimestamp);
    }
}

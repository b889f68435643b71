/*
 * Serves an RSA public key from a named CSP key container and uses its private key to unwrap a
 * client's Rijndael key, IV and timestamp. The constructor opens the container once, so the key
 * pair exists before the first request. Each method then reopens the container by name, so the
 * name is the only shared state. Errors from both methods are logged and rethrown.
 */
using Common.Logging;
using System;
using System.Security.Cryptography;
using System.Text;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using GALNOTO.Crypto.Middleware.Models;

namespace GALNOTO.Crypto.Middleware.Services
{ 
    class CryptoServiceWindows : ICryptoService
    {
        static readonly ILog log = LogManager.GetLogger<CryptoServiceWindows>();
        private string keyContainerName;

        public CryptoServiceWindows()
        {
            keyContainerName = "galnoto_container";
            GenerateAsymmetricKeyPair(); 
        }

        /// <summary>
        /// Building an RSACryptoServiceProvider with a KeyContainerName loads the key stored under
        /// that name, or creates and persists a new pair. The provider object itself is not kept.
        /// </summary>
        void GenerateAsymmetricKeyPair()
        {
            CspParameters cspParams = new CspParameters();
            cspParams.KeyContainerName = keyContainerName;
            RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(cspParams); 
        }
      

        public PublicKeyResponse GetPublicKey()
        {
            try 
            {
                CspParameters cspParams = new CspParameters();
                cspParams.KeyContainerName = keyContainerName;
                RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(cspParams);
                // Passing false limits the export to the modulus and exponent, and both are
                // Base64-encoded for the response.
                RSAParameters parameters = rsaProvider.ExportParameters(false);
                return new PublicKeyResponse()
                {
                    Modulus = Convert.ToBase64String(parameters.Modulus),
                    Exponent = Convert.ToBase64String(parameters.Exponent)
                };
            }
            catch (Exception ex)
            {
                log.Error("GetPublicKey exception", ex);
                throw;
            }

            
        }

        public CryptoManagerContainer Handshake(string encryptedKey, string encryptedIV, string encryptedTimestamp)
        {
            try
            {
                CspParameters cspParams = new CspParameters();
                cspParams.KeyContainerName = keyContainerName;
                RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider(cspParams);
                var cryptoManager = new RijndaelManaged
                {
                    Key = rsaProvider.Decrypt(Convert.FromBase64String(encryptedKey), false),
                    IV = rsaProvider.Decrypt(Convert.FromBase64String(encryptedIV), false)
                };
                // The decrypted timestamp bytes are read as UTF-8 and parsed by
                // ExtractTimestampInNano into LastMessageTime.
                DateTime decryptMessageTime = Utility.ExtractTimestampInNano(System.Text.Encoding.UTF8
                            .GetString(rsaProvider.Decrypt(Convert.FromBase64String(encryptedTimestamp), false)));
                return new CryptoManagerContainer()
                {
                    CryptoManager = cryptoManager,
                    LastMessageTime = decryptMessageTime
                };
            }
            catch (Exception ex)
            {
                log.Error("Handshake exception", ex);
                throw;
            }
        }
    }
}

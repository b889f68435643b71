/*
 * Serves an RSA public key from a PFX certificate file. In a handshake, it uses the certificate's
 * private key to unwrap a client's Rijndael key, IV and timestamp. The constructors fix the
 * certificate path and password, then pass them to the certificate helper before any request. Both
 * public methods reload the certificate from that path on every call, so the path, name and
 * password are the only shared state. Failures are logged and rethrown.
 */
using Common.Logging;
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using TaldaLor.Crypto.Common.Models;
using TaldaLor.Crypto.Common.Utilities;
using GALNOTO.Crypto.Middleware.Helpers;
using GALNOTO.Crypto.Middleware.Models;

namespace GALNOTO.Crypto.Middleware.Services
{
    class CryptoServiceLinux : ICryptoService
    {
        static readonly ILog log = LogManager.GetLogger<CryptoServiceLinux>();

        private string certName;
        private string certPath;
        private string password;

        public CryptoServiceLinux()
        {
            certName = "TaldaLor";
            certPath = "/usr/data/taldalor.pfx";
            password = "<certificate-password>";
            GenerateCertificate();
        }

        // Certificate file and password from the service's settings (CryptoMiddlewareOptions).
        public CryptoServiceLinux(string certPath, string password)
        {
            certName = "TaldaLor";
            this.certPath = certPath;
            this.password = password;
            GenerateCertificate();
        }

        void GenerateCertificate()
        {
            // GetCertficate later opens the certificate with this same path and password, so the
            // two must stay consistent.
            GALNOTO.Crypto.Middleware.Helpers.CertificateUtil.MakeCertificate(certPath, certName, password);
        }

        public PublicKeyResponse GetPublicKey()
        {
            try
            {
                X509Certificate2 tCertificate = GALNOTO.Crypto.Middleware.Helpers.CertificateUtil.GetCertficate(certPath, password);
                // Passing false exports only the modulus and exponent, so no private material
                // leaves this method even though the values are read through the private key.
                RSAParameters parameters = tCertificate.GetRSAPrivateKey().ExportParameters(false);
                return new PublicKeyResponse()
                {
                    Modulus = Convert.ToBase64String(parameters.Modulus),
                    Exponent = Convert.ToBase64String(parameters.Exponent)
                };
            }
            catch (Exception ex)
            {
                log.Error("GetPublicKey exception", ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        public CryptoManagerContainer Handshake(string encryptedKey, string encryptedIV, string encryptedTimestamp)
        {
            try
            {
                X509Certificate2 tCertificate = GALNOTO.Crypto.Middleware.Helpers.CertificateUtil.GetCertficate(certPath, password);
                RSA tRSAProvider = tCertificate.GetRSAPrivateKey();
                var cryptoManager = new RijndaelManaged
                {
                    Key = tRSAProvider.Decrypt(Convert.FromBase64String(encryptedKey), RSAEncryptionPadding.Pkcs1),
                    IV = tRSAProvider.Decrypt(Convert.FromBase64String(encryptedIV), RSAEncryptionPadding.Pkcs1)
                };
                // The decrypted timestamp bytes are read as UTF-8 text and parsed by
                // ExtractTimestampInNano. The result is returned as LastMessageTime alongside the
                // cipher.
                DateTime decryptMessageTime = Utility.ExtractTimestampInNano(System.Text.Encoding.UTF8
                            .GetString(tRSAProvider.Decrypt(Convert.FromBase64String(encryptedTimestamp), RSAEncryptionPadding.Pkcs1)));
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

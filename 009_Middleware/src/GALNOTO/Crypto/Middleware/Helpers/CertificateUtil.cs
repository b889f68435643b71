using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace GALNOTO.Crypto.Middleware.Helpers
{
    /// <summary>
    /// The service's RSA key pair, kept as a password-protected PFX file.
    /// </summary>
    public static class CertificateUtil
    {
        /// <summary>
        /// Creates a self-signed certificate (RSA 2048, CN=<paramref name="certName"/>) at <paramref name="certPath"/>
        /// unless that file exists.
        /// </summary>
        public static void MakeCertificate(string certPath, string certName, string password)
        {
            if (File.Exists(certPath))
            {
                return;
            }
            string directory = Path.GetDirectoryName(certPath);
            if (!string.IsNullOrEmpty(directory))
            {
                Directory.CreateDirectory(directory);
            }
            using RSA rsa = RSA.Create(2048);
            var request = new CertificateRequest($"CN={certName}", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10));
            File.WriteAllBytes(certPath, certificate.Export(X509ContentType.Pfx, password));
        }

        public static X509Certificate2 GetCertficate(string certPath, string password)
        {
            return X509CertificateLoader.LoadPkcs12FromFile(certPath, password);
        }
    }
}

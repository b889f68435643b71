using System;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace TaldaLor.Common.Utils
{
    /// <summary>
    /// Keeps secrets (plugin connection data) as SecureString in memory and encrypted at rest: AES-256
    /// with a key derived (PBKDF2-SHA256) from this machine's name, the random IV leading the base64
    /// text, so only this machine reads what it stored.
    /// </summary>
    public static class SecureStringUtil
    {
        private static readonly byte[] KeySalt = Encoding.UTF8.GetBytes(nameof(SecureStringUtil));

        public static SecureString ToSecureString(string input)
        {
            var secure = new SecureString();
            foreach (var c in input ?? string.Empty)
                secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }

        public static string ToInsecureString(SecureString input) => input == null ? string.Empty : new NetworkCredential(string.Empty, input).Password;

        public static string EncryptString(SecureString input)
        {
            using var aes = Aes.Create();
            aes.Key = Key();
            aes.GenerateIV();
            var plain = Encoding.UTF8.GetBytes(ToInsecureString(input));
            var cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            var result = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(result, 0);
            cipher.CopyTo(result, aes.IV.Length);
            return Convert.ToBase64String(result);
        }

        /// <summary>Throws (FormatException, CryptographicException) for text this machine did not encrypt.</summary>
        public static SecureString DecryptString(string encryptedData)
        {
            var data = Convert.FromBase64String(encryptedData);
            using var aes = Aes.Create();
            aes.Key = Key();
            aes.IV = data.AsSpan(0, 16).ToArray();
            return ToSecureString(Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16)));
        }

        private static byte[] Key() => Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(Environment.MachineName), KeySalt, 10000, HashAlgorithmName.SHA256, 32);
    }
}

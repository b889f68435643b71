using System;
using System.Security.Cryptography;
using System.Text;
using GALNOTO.MessageBus.Common.Helpers;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Stores passwords the devices need in clear later (web widget, mail) encrypted: AES-256 with a
    /// key derived (PBKDF2-SHA256) from this machine's name and the password's own salt; the IV leads
    /// the base64 text.
    /// </summary>
    public static class PasswordHelper
    {
        public static byte[] GenerateRandomSalt() => Utility.GenerateRandomSalt();

        public static string Encrypt(string password, byte[] salt)
        {
            using var aes = Aes.Create();
            aes.Key = DeriveKey(salt);
            aes.GenerateIV();
            var cipher = aes.CreateEncryptor().TransformFinalBlock(Encoding.UTF8.GetBytes(password), 0, Encoding.UTF8.GetByteCount(password));
            var result = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(result, 0);
            cipher.CopyTo(result, aes.IV.Length);
            return Convert.ToBase64String(result);
        }

        private static byte[] DeriveKey(byte[] salt) =>
            Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(Environment.MachineName), salt ?? Array.Empty<byte>(), 10000, HashAlgorithmName.SHA256, 32);
    }
}

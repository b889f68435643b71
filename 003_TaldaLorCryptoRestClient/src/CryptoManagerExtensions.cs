/*
 * Turns Base64 text that the server encrypted into a UTF-8 string. It uses whatever key, IV, mode
 * and padding the given SymmetricAlgorithm holds at the moment of the call, and only creates and
 * disposes a decryptor. The async form reads the HTTP body as a string first.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace TaldaLor.Crypto.RestClient
{
    /// <summary>
    /// Reads bodies the server encrypted with the session key (AES, Base64 text).
    /// </summary>
    internal static class CryptoManagerExtensions
    {
        public static async Task<string> DecryptBase64ToStringAsync(this SymmetricAlgorithm cryptoManager, HttpContent content)
        {
            return DecryptBase64(await content.ReadAsStringAsync(), cryptoManager);
        }

        public static string DecryptBase64(string base64, SymmetricAlgorithm cryptoManager)
        {
            // Empty or whitespace-only text returns an empty string before any decryption.
            // Otherwise, malformed Base64 throws FormatException, which ReadContentAsync catches
            // so it can fall back to the raw text.
            if (string.IsNullOrWhiteSpace(base64))
            {
                return string.Empty;
            }
            byte[] encrypted = Convert.FromBase64String(base64.Trim());
            using ICryptoTransform decryptor = cryptoManager.CreateDecryptor();
            return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length));
        }
    }
}

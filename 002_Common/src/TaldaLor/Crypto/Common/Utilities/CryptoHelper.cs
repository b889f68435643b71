/*
 * Encrypts and decrypts strings, byte arrays and files with caller-supplied Rijndael, RSA or
 * transform objects, and protects files with a password. The password pair writes a random salt at
 * the head of the output file, then derives IV and key from password and salt. The unprotect side
 * reads that salt back and repeats the same derivation in the same order. File helpers stream
 * through CryptoStream instead of loading whole files.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace TaldaLor.Crypto.Common.Utilities
{
    public static class CryptoHelper
    {
        /// <summary>
        /// Salt length in bytes, shared by ProtectFileContent and UnprotectFileContent; both must
        /// agree or the salt and ciphertext boundary shifts.
        /// </summary>
        private static readonly int saltSize = 8;

        public static byte[] Encrypt(string plainText, RijndaelManaged symmetricAlgorithmManager)
        {
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            var encryptor = symmetricAlgorithmManager.CreateEncryptor();
            return encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
        }

        /// <summary>
        /// With the default 128-bit block and padding, a 5-byte UTF-8 string pads to one 16-byte
        /// block and returns 24 Base64 characters.
        /// </summary>
        public static string EncryptToBase64(string plainText, RijndaelManaged symmetricAlgorithmManager)
        {
            var plainBytes = Encoding.UTF8.GetBytes(plainText);
            var encryptor = symmetricAlgorithmManager.CreateEncryptor();
            var encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
            return System.Convert.ToBase64String(encryptedBytes);
        }

        public static async Task ProtectFileContent(string sourceFilePath, string destinationFilePath, string password)
        {
            // Passing a size rather than bytes makes Rfc2898DeriveBytes generate a random salt of
            // that length.
            using (var rijndaelInstance = Rijndael.Create())
            using (var keyStream = new Rfc2898DeriveBytes(password, saltSize))
            {
                if (System.IO.File.Exists(destinationFilePath))
                    System.IO.File.Delete(destinationFilePath);
                using (var output = System.IO.File.Create(destinationFilePath))
                {
                    // The salt goes first so UnprotectFileContent can read it back before any
                    // ciphertext.
                    await output.WriteAsync(keyStream.Salt, 0, saltSize);
                    // IV is drawn before Key from one derivation stream, so swapping the order
                    // changes both values and breaks existing files. With a 128-bit block and
                    // 256-bit key this reads 16 then 32 bytes.
                    rijndaelInstance.IV = keyStream.GetBytes(rijndaelInstance.BlockSize / 8);
                    rijndaelInstance.Key = keyStream.GetBytes(rijndaelInstance.KeySize / 8);
                    // Disposing the CryptoStream flushes the final padded block before the file
                    // closes.
                    using (var encryptStream = new CryptoStream(output, rijndaelInstance.CreateEncryptor(), CryptoStreamMode.Write))
                    using (var input = System.IO.File.OpenRead(sourceFilePath))
                        await input.CopyToAsync(encryptStream);
                }
            }
        }

        public static byte[] Encrypt(byte[] plainBytes, System.Security.Cryptography.RSACryptoServiceProvider rsa)
        {
            // Passing false selects PKCS#1 v1.5 padding rather than OAEP.
            return rsa.Encrypt(plainBytes, false);
        }

        public static async Task<string> Decrypt(System.IO.Stream stream, System.Security.Cryptography.RijndaelManaged symmetricAlgorithmManager)
        {
            // Disposing the reader and CryptoStream also closes the caller's stream.
            using (var cs = new CryptoStream(
                stream,
                symmetricAlgorithmManager.CreateDecryptor(),
                CryptoStreamMode.Read
            ))
            using (var reader = new StreamReader(cs))
            {
                return await reader.ReadToEndAsync();
            }
        }

        public static async Task UnprotectFileContent(string sourceFilePath, string destinationFilePath, string password)
        {
            var salt = new byte[saltSize];
            // OpenWrite does not truncate, so deleting first stops old trailing bytes from
            // surviving a shorter output.
            if (System.IO.File.Exists(destinationFilePath))
                System.IO.File.Delete(destinationFilePath);
            using (var input = System.IO.File.OpenRead(sourceFilePath))
            {
                // This leaves the stream positioned at the ciphertext, which the CryptoStream then
                // reads.
                await input.ReadAsync(salt, 0, saltSize);
                using (var rijndaelInstance = Rijndael.Create())
                using (var keyStream = new Rfc2898DeriveBytes(password, salt))
                {
                    // The same IV-then-Key order as in ProtectFileContent is required to reproduce
                    // the values.
                    rijndaelInstance.IV = keyStream.GetBytes(rijndaelInstance.BlockSize / 8);
                    rijndaelInstance.Key = keyStream.GetBytes(rijndaelInstance.KeySize / 8);
                    using (var decryptStream = new CryptoStream(input, rijndaelInstance.CreateDecryptor(), CryptoStreamMode.Read))
                    using (var output = System.IO.File.OpenWrite(destinationFilePath))
                        await decryptStream.CopyToAsync(output);
                }
            }
        }

        public static async Task EncryptFile(string sourceFilePath, string destinationFilePath, ICryptoTransform encryptor)
        {
            using (var input = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read))
            using (var output = File.Create(destinationFilePath))
            using (var cryptoStream = new CryptoStream(output, encryptor, CryptoStreamMode.Write))
            {
                // File.Create truncates any existing destination, and disposal writes the final
                // block.
                await input.CopyToAsync(cryptoStream);
            }
        }

        /// <summary>
        /// The decryptor must match the key, IV and padding that produced the file, or the final
        /// block fails to unpad.
        /// </summary>
        public static async Task DecryptFile(string sourceFilePath, string destinationFilePath, ICryptoTransform decryptor)
        {
            using (var input = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read))
            using (var decryptStream = new CryptoStream(input, decryptor, CryptoStreamMode.Read))
            using (var output = File.Create(destinationFilePath))
            {
                await decryptStream.CopyToAsync(output);
            }
        }
    }
}

/*
 * Turns a string into a Base64 token and back using a pass phrase. Encrypt derives an AES key from
 * the pass phrase with a fresh random salt, encrypts the UTF-8 text in CBC mode and puts the salt
 * and IV in front of the ciphertext. Decrypt splits that same layout apart and reverses each step.
 * The salt and IV travel inside the token, but the key size, iteration count and hash do not, so
 * both methods must use the same settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GALNOTO.InstallerWrapper.App.Helpers
{
	public static class EncryptionHelper
	{
		/// <summary>
		/// Used in bits for both the derived key and the AES block, and Keysize / 8 gives the
		/// 16-byte length of the key, salt and IV slices.
		/// </summary>
		private const int Keysize = 128;
		private const int DerivationIterations = 5000;



		public static string Encrypt(string plainText, string passPhrase)
		{
			// A new salt and IV on each call make two encryptions of the same text differ.
			byte[] salt = Generate128BitsOfRandomEntropy();
			byte[] iv = Generate128BitsOfRandomEntropy();
			byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
			using (Rfc2898DeriveBytes password = new Rfc2898DeriveBytes(passPhrase, salt, DerivationIterations, HashAlgorithmName.SHA256))
			{
				byte[] keyBytes = password.GetBytes(Keysize / 8);
				using (var symmetricKey = Aes.Create())
				{
					symmetricKey.BlockSize = Keysize;
					symmetricKey.Mode = CipherMode.CBC;
					symmetricKey.Padding = PaddingMode.PKCS7;
					using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, iv))
					{
						using (var memoryStream = new MemoryStream())
						{
							using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
							{
								cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
								// Writes the PKCS7-padded last block into the memory stream, which
								// is read before the crypto stream is disposed; without this the
								// final block would be missing.
								cryptoStream.FlushFinalBlock();

								// The token is laid out as salt (16 bytes), then IV (16), then
								// ciphertext. For example, 5 UTF-8 bytes pad to one 16-byte block,
								// which gives 48 bytes and 64 Base64 characters.
								byte[] cipherTextBytes = salt;
								cipherTextBytes = cipherTextBytes.Concat(iv).ToArray();
								cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
								return Convert.ToBase64String(cipherTextBytes);
							}
						}
					}
				}
			}
		}



		public static string Decrypt(string cipherText, string passPhrase)
		{
			byte[] cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
			// These offsets mirror Encrypt's layout: bytes 0–15 are the salt, 16–31 the IV, and
			// the rest is ciphertext.
			byte[] saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
			byte[] ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
			byte[] cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();

			using (Rfc2898DeriveBytes password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations, HashAlgorithmName.SHA256))
			{
				byte[] keyBytes = password.GetBytes(Keysize / 8);
				using (var symmetricKey = Aes.Create())
				{
					symmetricKey.BlockSize = Keysize;
					symmetricKey.Mode = CipherMode.CBC;
					symmetricKey.Padding = PaddingMode.PKCS7;
					using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
					{
						using (var memoryStream = new MemoryStream(cipherTextBytes))
						{
							using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
							{
								using (var streamReader = new StreamReader(cryptoStream, Encoding.UTF8))
								{
									// A wrong pass phrase usually fails the padding check with a
									// CryptographicException during this read.
									return streamReader.ReadToEnd();
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// generate randomized array of bytes
		/// </summary>
		private static byte[] Generate128BitsOfRandomEntropy()
		{
			var randomBytes = new byte[16];
			// fill array randomly
			RandomNumberGenerator.Fill(randomBytes);
			return randomBytes;
		}
	}
}

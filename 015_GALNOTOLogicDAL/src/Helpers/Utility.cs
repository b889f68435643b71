/*
 * Produces a random 16-byte salt and a Base64 string that packs that salt together with a 20-byte
 * PBKDF2 hash of a password.
 */
using System;
using System.Security.Cryptography;

namespace GALNOTO.Logic.DAL.Helpers
{
    public static class Utility
    {
        public static byte[] GenerateRandomSalt()
        {
            var csprng = new RNGCryptoServiceProvider();
            byte[] salt = new byte[16];
            csprng.GetBytes(salt);
            return salt;
        }

        public static string CreatePassowrdHash(string password, byte[] salt)
        {
            // PBKDF2 runs 10000 iterations over password and salt.
            var pbkdf2 = new Rfc2898DeriveBytes(password,salt,10000);
            byte[] hash = pbkdf2.GetBytes(20);
            byte[] hashBytes = new byte[36];
            // Bytes 0-15 hold the salt and bytes 16-35 hold the hash; 36 bytes encode to 48 Base64
            // characters.
            Array.Copy(salt, 0, hashBytes, 0, 16);
            Array.Copy(hash, 0, hashBytes, 16, 20);
            return Convert.ToBase64String(hashBytes);
        }
    }
}

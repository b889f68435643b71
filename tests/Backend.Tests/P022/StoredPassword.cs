using System.Security.Cryptography;

namespace Backend.Tests.P022;

/// <summary>The REST service's stored form of a user's password (table youvi$user).</summary>
internal static class StoredPassword
{
    /// <summary>A random salt, and the salt followed by the PBKDF2 subkey, Base64.</summary>
    public static (string Hash, byte[] Salt) Of(string password)
    {
        byte[] salt = RandomNumberGenerator.GetBytes(27);
        byte[] subkey = Rfc2898DeriveBytes.Pbkdf2(password, salt, 8192, HashAlgorithmName.SHA1, 78);
        return (Convert.ToBase64String(salt.Concat(subkey).ToArray()), salt);
    }
}

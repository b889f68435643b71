/*
 * Builds a string of the given length, each character picked from a fixed set by a cryptographic
 * generator.
 */
using System.Security.Cryptography;

namespace GALNOTO.REST.Service.Helpers;

public static class Password
{
    public static string Generate(int length)
    {
        return new string(Enumerable.Repeat("qwerfdsaui12397546HGSDFANBXCmnbmnxcPYXCLKJHGFDE", length).Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());
    }
}

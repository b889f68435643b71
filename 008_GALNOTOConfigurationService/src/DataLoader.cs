namespace GALNOTO.Configuration.Service;

/// <summary>
/// Stand-in for the obfuscator's constant table, which is not available: it does not decode and
/// returns the key itself.
/// </summary>
internal static class DataLoader
{
    public static int GetInt(int key) => key;
}

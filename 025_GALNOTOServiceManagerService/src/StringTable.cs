// Stand-in for the obfuscator's string table, which is not available and is not decoded here:
// Lookup hands back the id itself (as text), so every value that Program reads from it is the id.
internal static class StringTable
{
    public static string Lookup(int id)
    {
        return id.ToString();
    }
}

namespace TaldaLor.Crypto.RestClient
{
    /// <summary>
    /// Stand-in for the obfuscated string table behind these log messages, which is not available: it decodes nothing
    /// and hands back the entry's number.
    /// </summary>
    internal static class ResourceStrings
    {
        public static string GetResourceString(int id)
        {
            return "#" + id;
        }
    }
}

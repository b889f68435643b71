namespace GALNOTO.REST.Service.SmartHomeParser;

internal static partial class ParserShared {
    /// <summary>
    /// Every substring of text (each start and length), which GetDeviceName intersects between two
    /// descriptions; empty for null or empty text.
    /// </summary>
    private static IEnumerable<string> FindAllSubstrings(string text) {
        if (string.IsNullOrEmpty(text))
            yield break;
        for (int start = 0; start < text.Length; start++)
            for (int length = 1; start + length <= text.Length; length++)
                yield return text.Substring(start, length);
    }
}

namespace GALNOTO.ServiceManager.Service.Middleware;

/// <summary>
/// Tells multipart uploads apart, so their bodies are not logged.
/// </summary>
internal static class MultipartRequestHelper
{
    public static bool IsMultipartContentType(string contentType)
    {
        return !string.IsNullOrEmpty(contentType)
               && contentType.IndexOf("multipart/", StringComparison.OrdinalIgnoreCase) >= 0;
    }
}

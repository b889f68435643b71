/*
 * Shared string constants for the REST client: media types for request and response bodies, the
 * authorization scheme word for access tokens, and the message used when a download fails.
 */
namespace TaldaLor.Crypto.RestClient
{
    public static class ContentTypes
    {
        public const string ApplicationJson = "application/json";
        public const string ApplicationOctetStream = "application/octet-stream";
    }

    public static class RestApiKeys
    {
        /// <summary>Authorization scheme of the REST service's access tokens.</summary>
        public const string ApiKeyBelrinia2 = "Bearer";
    }

    internal static class Constants
    {
        public const string ClientDownloadException = "The download failed.";
    }
}

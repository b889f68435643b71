namespace GALNOTO.Crypto.Middleware.Models
{
    public static class CryptoMiddlewareConstants
    {
        /// <summary>
        /// Cache key of a session's CryptoManagerContainer: this prefix plus the session id (header ns_server_whisper_id).
        /// </summary>
        public const string CryptoManagerContainerKey = "CryptoManagerContainer_";
    }
}

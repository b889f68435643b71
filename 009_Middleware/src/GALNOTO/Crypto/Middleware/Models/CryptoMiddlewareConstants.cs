namespace GALNOTO.Crypto.Middleware.Models
{
    public static class CryptoMiddlewareConstants
    {
        /// <summary>
        /// Cache key of a session's CryptoManagerContainer: this prefix plus the session id (header ns_server_whisper_id).
        /// 022's project import reads the same entry as "Partner_" plus the session id its client names in the header
        /// "Partner".
        /// </summary>
        public const string CryptoManagerContainerKey = "Partner_";
    }
}

namespace GALNOTO.ServiceManager.Service.Attributes
{
    /// <summary>
    /// Request headers the service reads.
    /// </summary>
    public static class HttpHeader
    {
        /// <summary>The crypto session id a client sends after its handshake (RestClientCrypto's header).</summary>
        public const string Key = "ns_server_whisper_id";
    }
}

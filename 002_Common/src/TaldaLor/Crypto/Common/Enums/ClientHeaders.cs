using System.ComponentModel;

namespace TaldaLor.Crypto.Common.Enums
{
    /// <summary>
    /// Headers the crypto client adds to its requests once the session is set up (name in the Description).
    /// </summary>
    public enum ClientHeaders
    {
        /// <summary>The session id returned by the handshake.</summary>
        [Description("ns_server_whisper_id")]
        SessionId,

        /// <summary>The request time (Utility.GetCurrentTimeTimestampInNano), AES-encrypted with the session key, Base64.</summary>
        [Description("ns_client_timestamp")]
        TimeStamp,
    }
}

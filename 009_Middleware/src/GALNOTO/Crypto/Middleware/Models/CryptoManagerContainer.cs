using System;
using System.Security.Cryptography;

namespace GALNOTO.Crypto.Middleware.Models
{
    /// <summary>
    /// One client session: the AES key/IV the client sent in its handshake and the time of its last message.
    /// </summary>
    public class CryptoManagerContainer
    {
        public RijndaelManaged CryptoManager { get; set; }
        public DateTime LastMessageTime { get; set; }
    }
}

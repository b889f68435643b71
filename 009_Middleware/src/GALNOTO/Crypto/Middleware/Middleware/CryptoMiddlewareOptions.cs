using System.Collections.Generic;
using Microsoft.Extensions.Caching.Memory;

namespace GALNOTO.Crypto.Middleware.Middleware
{
    public class CryptoMiddlewareOptions
    {
        /// <summary>GET: the service's RSA public key (PublicKeyResponse).</summary>
        public string PublicKeyPath { get; set; }

        /// <summary>POST CryptoHandshakeRequest: opens a session, answers CryptoHandshakeResponse.</summary>
        public string HandshakePath { get; set; }

        /// <summary>Name of the service in the log.</summary>
        public string ServiceShortName { get; set; }

        /// <summary>Paths (and everything below them) served without a session and without encryption.</summary>
        public List<string> UnprotectedPaths { get; set; } = new List<string>();

        /// <summary>Where the sessions are kept (CryptoMemoryCache.Cache); a private cache when null.</summary>
        public IMemoryCache Cache { get; set; }

        /// <summary>PFX file of the key pair on Linux, from the service's settings; CryptoServiceLinux's own path when null.</summary>
        public string CertificatePath { get; set; }

        /// <summary>Password of that PFX file, from the service's settings.</summary>
        public string CertificatePassword { get; set; }
    }
}

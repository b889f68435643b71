/*
 * Caches one RestClientCrypto per base address string, with keys compared case-insensitively. An
 * instance is created on the first request for an address and disposed when that address is
 * removed.
 */
using System;
using System.Collections.Concurrent;

namespace TaldaLor.Crypto.RestClient
{
    /// <summary>
    /// One RestClientCrypto per base address ("http://host:port", or "host:port", which means http).
    /// </summary>
    public class RestClientCryptoContainer
    {
        private readonly ConcurrentDictionary<string, RestClientCrypto> clients = new ConcurrentDictionary<string, RestClientCrypto>(StringComparer.OrdinalIgnoreCase);

        public RestClientCrypto Instance(string baseAddress)
        {
            return clients.GetOrAdd(baseAddress, key => new RestClientCrypto(ToAbsoluteAddress(key)));
        }

        public void Remove(string baseAddress)
        {
            // Only an instance that was actually removed is disposed; an unknown address does
            // nothing.
            if (clients.TryRemove(baseAddress, out RestClientCrypto client))
            {
                client.Dispose();
            }
        }

        private static string ToAbsoluteAddress(string baseAddress)
        {
            if (Uri.TryCreate(baseAddress, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return baseAddress;
            }
            return "http://" + baseAddress;
        }
    }
}

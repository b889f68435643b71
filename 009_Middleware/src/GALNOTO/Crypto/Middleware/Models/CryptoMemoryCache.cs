using Microsoft.Extensions.Caching.Memory;

namespace GALNOTO.Crypto.Middleware.Models
{
    /// <summary>
    /// The cache the crypto middleware keeps its sessions in (one per service, registered as a singleton).
    /// </summary>
    public class CryptoMemoryCache
    {
        public IMemoryCache Cache { get; } = new MemoryCache(new MemoryCacheOptions());
    }
}

// Missing from the first commit: the interface RestClientContainer implements, as its callers use it.
using TaldaLor.Crypto.RestClient;

namespace BradeTra.YOUVI.Plugin.Services.RestClientContainer
{
    public interface IRestClientContainer
    {
        RestClientCrypto GetRestClient(string ipAddress, int port);
    }
}

/*
 * Hands out RestClientCrypto instances keyed by an "ip:port" string. Each lookup goes to the one
 * RestClientCryptoContainer created in the constructor.
 */
using TaldaLor.Crypto.RestClient;

namespace BradeTra.YOUVI.Plugin.Services.RestClientContainer
{
    public class RestClientContainer : IRestClientContainer
    {
        private RestClientCryptoContainer _container;

        public RestClientContainer() 
        {
            _container = new RestClientCryptoContainer();
        }

        public RestClientCrypto GetRestClient(string ipAddress, int port)
        {
            return _container.Instance($"{ipAddress}:{port}");
        }
    }
}

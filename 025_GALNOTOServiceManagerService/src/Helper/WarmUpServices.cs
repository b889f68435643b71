/*
 * Start-up routine that, given the built service provider, brings the service manager's parts up
 * in a fixed order: database migration first, then network change, OS handler, YOUVI services and
 * WebSocket services, and last the encrypted REST client to the local REST service.
 */
using Microsoft.Extensions.DependencyInjection;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.ServiceManager.Service.Services.DatabaseInitializer;
using GALNOTO.ServiceManager.Service.Services.Network;
using GALNOTO.ServiceManager.Service.Services.OSHandler;
using GALNOTO.ServiceManager.Service.Services.WebSocket;
using GALNOTO.ServiceManager.Service.Services.GALNOTOServices;

namespace GALNOTO.ServiceManager.Service.Helper
{
    public static class WarmUpServices
    {
        /// <summary>
        /// GetService returns null for an unregistered type, so a missing registration of the
        /// initializer or OS handler fails here with NullReferenceException; the other services
        /// take effect only through being constructed when resolved.
        /// </summary>
        public static void WarmUp(IServiceProvider services)
        {
            services.GetService<IDatabaseInitializerService>().Migrate();

            NetworkChangeService networkChangeService = services.GetService<NetworkChangeService>();

            IOSHandlerService osHandlerService = services.GetService<IOSHandlerService>();
            osHandlerService.SetOSProvider();

            IYOUVIServicesService galnotoServicesService = services.GetService<IYOUVIServicesService>();

            IWebSocketService webSocketService = services.GetService<IWebSocketService>();

            InitializeRestServiceRestClient(services);
        }

        private static void InitializeRestServiceRestClient(IServiceProvider services)
        {
            RestClientCryptoContainer restClientCryptoContainer = services.GetService<RestClientCryptoContainer>();

            RestClientCrypto restClientCrypto = restClientCryptoContainer.Instance($"http://127.0.0.1:{YouviServicesConfigurationManager.Read().RESTServicePort}");
            // Authenticates as the system user from Constants under the app name service-manager;
            // no credentials verifier endpoint is given.
            restClientCrypto.InitializeGalnotoSecurity
                (
                    serviceAppName: "service-manager",
                    serviceToken: "<service-token>",
                    serviceSecurityAlgorithmSalt: "<service-salt>",
                    userName: Constants.SystemUser,
                    userPassword: Constants.SystemUserPassword,
                    areaName: "GALNOTO",
                    credentialsVerifierEndpoint: null
                );
        }
    }
}

/*
 * Tracks the running state of a fixed set of YOUVI services on a target device and reports each
 * change through YouviServicesChanged. SetYouvi builds the REST client, reads the service list,
 * then connects a WebSocket to the Service Manager hub and starts a one-shot heartbeat timer.
 * Incoming hub frames are split into records, routed by NameSpace, and either update the shared
 * services dictionary or restart the timer. WaitForRESTOnLocalYouvi separately polls this
 * machine's Service Manager through a second client. FetchService relies on SetYouvi having run
 * first, because only InitializeHttpClient assigns http.
 */
using EServiceState = GALNOTO.MessageBus.Common.Models.ServiceManager.EServiceState;
using TaldaLor.SystemConfiguration.App.Helpers;
using CommunityToolkit.Mvvm.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.RestClient;
using TaldaLor.SystemConfiguration.App.Configuration;
using TaldaLor.SystemConfiguration.App.Message;
using TaldaLor.SystemConfiguration.App.Models;
using TaldaLor.SystemConfiguration.App.Models.Discovery;
using TaldaLor.SystemConfiguration.App.Models.Service;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLor.SystemConfiguration.App.Services.ServiceManager
{
    internal class ServiceManager : IServiceManager
    {
        private readonly object heartbeatCheckerLock = new();

        /// <summary>
        /// Seed entries keyed by service name, so the list holds every expected service before the
        /// server answers. The assignments to services copy only the reference, so writes through
        /// services change this same dictionary.
        /// </summary>
        private readonly Dictionary<string, YouviServiceModel> DefaultServices = new()
        {
            { "YOUVI - REST Service", new YouviServiceModel("YOUVI - REST Service") },
            { "YOUVI - KNX Adapter", new YouviServiceModel("YOUVI - KNX Adapter") },
            { "YOUVI - MessageBus", new YouviServiceModel("YOUVI - MessageBus") },
            { "YOUVI - Bus Monitor Service", new YouviServiceModel("YOUVI - Bus Monitor Service") },
            { "YOUVI - Logic Service", new YouviServiceModel("YOUVI - Logic Service") },
            { "YOUVI - Service Manager", new YouviServiceModel("YOUVI - Service Manager") },
            { "YOUVI - Database Service", new YouviServiceModel("YOUVI - Database Service") },
            { "YOUVI - MySQL", new YouviServiceModel("YOUVI - MySQL") },
            { "YOUVI - Configuration Service", new YouviServiceModel("YOUVI - Configuration Service") },
        };

        /// <summary>
        /// Raised with the live Values collection of services after a successful read and after
        /// each service state message.
        /// </summary>
        public event EventHandler<IEnumerable<YouviServiceModel>> YouviServicesChanged;

        private static readonly LogManagerFactory log = LogManager.GetLogger<ServiceManager>();

        public readonly string url = "api/v2/service-manager/services";

        /// <summary>
        /// The container hands out REST clients by base address: http targets the device's Service
        /// Manager port and localHttp targets this machine.
        /// </summary>
        private RestClientCryptoContainer clientsContainer;
        private RestClientCrypto http;
        private RestClientCrypto localHttp;

        private Dictionary<string, YouviServiceModel> services;
        private ClientWebSocket webSocket;
        /// <summary>
        /// Fires once per reset; ResetHeartbeatChecker replaces it under heartbeatCheckerLock.
        /// </summary>
        private Timer heartbeatChecker;

        public ServiceManager()
        {
            services = DefaultServices;
            clientsContainer = Ioc.Default.GetService<RestClientCryptoContainer>();
        }

        public async Task SetYouvi(YouviOsInformation youvi)
        {
            // A null device leaves the clients, services and socket as they were.
            if (youvi == null)
                return;

            log.Info("Initial secure to: http://" + youvi.IpAddress + ":" + youvi.ServicesConfiguration.ServiceManagerPort);

            // The client must exist before Initialize, whose ReadServices calls go through http.
            await InitializeHttpClient(youvi);
            await Initialize(youvi);
        }

        /// Initializes local REST client
        private async Task InitializeLocalHttpClient()
        {
            var port = Ioc.Default.GetService<IConfigurationRepository>().ServiceManagerPort;
            var uri = new Uri("http://localhost:31223");

            // Removing first drops any client held for this address before Instance is asked for
            // one, and that client is then logged in again.
            clientsContainer.Remove("http://localhost:" + port);
            localHttp = clientsContainer.Instance("http://localhost:" + port);
            // The last argument is a fixed local address, separate from the base address built
            // from the configured port.
            localHttp.InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", Constants.SystemUserUsername, Constants.SystemUserPassword, "api/v4/users/refresh-token", uri);
            await localHttp.InitializeLogin(true);
        }

        /// Initializes REST client
        private async Task InitializeHttpClient(YouviOsInformation youvi)
        {
            // The security setup gets the REST service's address, while the client itself is bound
            // to the Service Manager port.
            var uri = new Uri($"http://{youvi.IpAddress}:{youvi.ServicesConfiguration.RESTServicePort}");

            clientsContainer.Remove($"http://{youvi.IpAddress}:{youvi.ServicesConfiguration.ServiceManagerPort}");
            http = clientsContainer.Instance($"http://{youvi.IpAddress}:{youvi.ServicesConfiguration.ServiceManagerPort}");
            http.InitializeYouviSecurity("public_key", "handshake", "api/v4/users/login", Constants.SystemUserUsername, Constants.SystemUserPassword, "api/v4/users/refresh-token", uri);
            await http.InitializeLogin(true);
        }

        private async Task Initialize(YouviOsInformation os)
        {
            var fetchSuccess = await ReadServices();

            // A failed read sets up neither the socket nor the heartbeat timer.
            if (!fetchSuccess)
                return;

            await OpenWsConnection(os);
            // OpenWsConnection only logs its failures, so the timer starts even when no socket
            // connected.
            ResetHeartbeatChecker();
        }


        /// <summary>
        /// Returns true only for a successful response; a failed response or any exception gives
        /// false and raises no event.
        /// </summary>
        private async Task<bool> ReadServices()
        {
            try
            {
                log.Info("Fetching all services from " + url);
                services = DefaultServices;
                var response = await http.Get<List<ServiceModel>>(url);
                if (response.IsSuccess)
                {
                    // Server entries replace seeds of the same name, so "YOUVI - MySQL" is
                    // overwritten, while a name not in the seeds is added as a new entry.
                    foreach (var service in response.Body)
                        this.services[service.ServiceName] = new YouviServiceModel(service);
                    YouviServicesChanged?.Invoke(this, this.services.Values);
                    return true;
                }
            }
            catch (Exception e)
            {
                log.Warn("REST request not completed", e);
                return false;
            }
            return false;
        }

        public async Task<ServiceModel> FetchService(string serviceName)
        {
            log.Info($"Fetch service:" + serviceName);
            var relativeUrl = "api/v2/service-manager/services/" + serviceName;
            log.Info<string>("Checking if the service is running with URL: {0}", relativeUrl);
            // The request targets the requested service. serviceName also names the fallback
            // model.
            var serviceResponse = await http.Get<ServiceModel>(relativeUrl);

            // Unlike ReadServices, exceptions from the request are not caught here and reach the
            // caller.
            return serviceResponse.IsSuccess ? serviceResponse.Body : new ServiceModel(false, serviceName);
        }

        /// <summary>
        /// Timeout is in milliseconds. Polling continues only while the local Service Manager
        /// reports it is starting services. The method returns normally both when REST runs and
        /// when time runs out, so callers cannot tell these outcomes apart.
        /// </summary>
        public async Task WaitForRESTOnLocalYouvi(int timeout)
        {
            var cancellationTokenSource = new CancellationTokenSource(timeout);

            while (true)
            {
                // Cancellation is checked only here, so a Cancel below takes effect after the
                // five-second delay, on the next pass.
                if (cancellationTokenSource.IsCancellationRequested)
                {
                    cancellationTokenSource.Dispose();
                    break;
                }

                log.Info("Check Service Manager");
                // The local client is rebuilt and logged in again on every pass.
                await InitializeLocalHttpClient();
                if (await GetIsLocalServiceManagerRunning())
                {
                    log.Info("Service Manager working");

                    // Read before the REST check; a false value ends polling if REST is not yet
                    // up.
                    bool isStartingServices = await CheckIfLocalYouviIsStartingServices();

                    if (await CheckIfLocalRestIsRunning())
                    {
                        log.Info("REST is running");
                        cancellationTokenSource.Dispose();
                        return;
                    }

                    log.Info("REST not running");
                    if (!isStartingServices)
                    {
                        log.Info("Not starting services");
                        cancellationTokenSource.Cancel();
                    }
                }
                else
                {
                    log.Info("Service Manager not working");
                    cancellationTokenSource.Cancel();
                }

                await Task.Delay(5000);
            }
        }

        private async Task<bool> GetIsLocalServiceManagerRunning()
        {
            try
            {
                log.Info("Check if local Service Manager is running");
                // The service name is URL-encoded into the path.
                var url = "api/v2/service-manager/services/YOUVI%20-%20Service%20Manager";
                var response = await localHttp.Get<ServiceModel>(url);
                return response.IsSuccess && response.Body.IsRunning;
            }
            catch (Exception e)
            {
                log.Warn("Error on get is local service manager running.", e);
                return false;
            }
        }

        private async Task<bool> CheckIfLocalRestIsRunning()
        {
            try
            {
                log.Info("Check if local REST service is running");
                // Here the service name travels as a query parameter.
                var url = "api/v2/service-manager/services/x?serviceName=YOUVI%20-%20REST%20Service";
                var response = await localHttp.Get<ServiceModel>(url);
                return response.IsSuccess && response.Body.IsRunning;
            }
            catch (Exception e)
            {
                log.Warn("Error on check if Local Rest is running.", e);
                return false;
            }
        }

        private async Task<bool> CheckIfLocalYouviIsStartingServices()
        {
            try
            {
                log.Info("Check if local YOUVI is starting services");
                var url = "api/v2/service-manager/is-starting-services";
                var response = await localHttp.Get<string>(url);
                // Only the exact body "Starting" counts; any other text or a failure means not
                // starting.
                return response.IsSuccess && response.Body == "Starting";
            }
            catch (Exception e)
            {
                log.Warn("Error on check if local Youvi is starting services.", e);
                return false;
            }
        }

        #region WebSocket

        private async Task OpenWsConnection(YouviOsInformation os)
        {
            try
            {
                // Any earlier socket is disposed before a new one is created.
                CloseWsConnection();
                webSocket = new ClientWebSocket();
                // The Service Manager's SignalR hub (path from appsettings.json "ServiceManagerHubPath"), spoken to as a
                // plain WebSocket: the JSON protocol handshake first, then its "ReceiveMessage" calls carry the messages.
                await webSocket.ConnectAsync(new Uri($"ws://{os.IpAddress}:{os.ServicesConfiguration.ServiceManagerPort}/{AppSettings.Get("ServiceManagerHubPath")}"), CancellationToken.None);
                await webSocket.SendAsync(new ArraySegment<byte>(System.Text.Encoding.UTF8.GetBytes("{\"protocol\":\"json\",\"version\":1}\u001e")), WebSocketMessageType.Text, true, CancellationToken.None);
                // Listening runs in the background and is not awaited, so the catch below covers
                // only the connect and the handshake.
                _ = StartListening();
            }
            catch (Exception e)
            {
                log.Error("Failed to establish WebSocket connection to Service Manager", e);
            }
        }

        /// <summary>
        /// Hands the messages of the hub's "ReceiveMessage" calls in a frame (records end with 0x1E) to OnReceiveMessage.
        /// </summary>
        private void ReceiveHubFrames(string frames)
        {
            // RemoveEmptyEntries drops the empty piece after the trailing separator.
            foreach (string record in frames.Split('\u001e', StringSplitOptions.RemoveEmptyEntries))
            {
                var hubMessage = JsonConvert.DeserializeObject<JObject>(record);
                // In the SignalR JSON protocol, type 1 is an invocation; handshake replies, pings
                // and other targets are skipped.
                if (hubMessage?.Value<int?>("type") == 1 && hubMessage.Value<string>("target") == "ReceiveMessage")
                {
                    // The first argument is passed on as JSON text; with no arguments null is
                    // passed, and OnReceiveMessage's catch handles the failure.
                    OnReceiveMessage(hubMessage["arguments"]?.First?.ToString());
                }
            }
        }


        /// <summary>
        /// Each call decodes one receive of at most 8192 bytes and recurses for the next; it stops
        /// once a receive returns no bytes and a close status other than Empty.
        /// </summary>
        private async Task StartListening()
        {
            var buffer = new ArraySegment<byte>(new byte[8192]);
            var result = await webSocket.ReceiveAsync(buffer, CancellationToken.None);
            if (result.Count > 0 || result.CloseStatus == WebSocketCloseStatus.Empty)
            {
                var stringMessage = System.Text.Encoding.ASCII.GetString(buffer.Array, buffer.Offset, result.Count);
                ReceiveHubFrames(stringMessage);
                await StartListening();
            }
        }

        private void CloseWsConnection()
        {
            if (webSocket != null)
            {
                webSocket.Dispose();
                webSocket = null;
            }
        }

        private void OnReceiveMessage(string stringMessage)
        {
            try
            {
                // A missing NameSpace makes GetValue return null, and the resulting exception is
                // logged by the catch below.
                var nameSpace = JsonConvert.DeserializeObject<JObject>(stringMessage).GetValue("NameSpace").ToString();
                log.Info<string>("Message from Service Manager has received:", nameSpace);
                switch (nameSpace)
                {
                    case "ServiceStateMessage":
                        HandleServiceStateMessage(JsonConvert.DeserializeObject<ServiceStateMessage>(stringMessage));
                        break;
                    case "HeartbeatMessage":
                        // Each heartbeat pushes the timeout forward by a full three intervals.
                        ResetHeartbeatChecker();
                        break;
                    default:
                        log.Warn("Unrecognized message with NameSpace: " + nameSpace);
                        break;
                }
            }
            catch (Exception e)
            {
                log.Warn("Error on ^receive message.", e);
            }
        }

        private void HandleServiceStateMessage(ServiceStateMessage msg)
        {
            log.Info(msg.ToString());
            // The name must already be a key; an unknown name throws KeyNotFoundException, which
            // OnReceiveMessage catches, so no event is raised.
            services[msg.ServiceName].State = msg.IsRunning ? EServiceState.Running : EServiceState.Stopped;
            services[msg.ServiceName].IsInstalled = msg.IsInstalled;
            YouviServicesChanged?.Invoke(this, services.Values);
        }

        #endregion

        #region WS Heartbeat

        private void ResetHeartbeatChecker()
        {
            // Called both from the initialize path and from the listening task, so the dispose and
            // replace must not interleave.
            lock (heartbeatCheckerLock)
            {
                if (heartbeatChecker != null)
                {
                    heartbeatChecker.Dispose();
                    heartbeatChecker = null;
                }
                // Infinite period makes the timer fire once; with a 10000 ms interval, the
                // callback runs 30 s after the last reset unless another heartbeat arrives first.
                heartbeatChecker = new Timer(HeartbeatTimedOutCallback, null, Constants.ServiceManagersHeartbeatInterval * 3, Timeout.Infinite);
            }
        }

        private void HeartbeatTimedOutCallback(object state)
        {
            // Runs on a thread-pool thread and only logs.
            log.Info("Service Manager's heartbeat timed out.");
        }

        #endregion
    }
}

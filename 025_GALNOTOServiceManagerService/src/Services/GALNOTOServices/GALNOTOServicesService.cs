/*
 * Discovers services installed on the OS, plus configured external modules, and starts them in a
 * fixed order with retries. A background task launched from the constructor fills the Services
 * dictionary, links each entry to its dependencies and subscribes to its status changes. The
 * public start, stop, restart and status methods all look entries up in that dictionary by name.
 * The message bus service is started first; a MessageBusAdapter then subscribes to service-started
 * messages and re-raises them through ServiceStartedMessageReceived. Status changes are pushed out
 * over the WebSocket service, and on Linux two LEDs show startup progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.Models;
using GALNOTO.ServiceManager.Service.ServiceControllers;
using GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService;
using GALNOTO.ServiceManager.Service.Services.OSHandler;
using GALNOTO.ServiceManager.Service.Services.WebSocket;

namespace GALNOTO.ServiceManager.Service.Services.GALNOTOServices
{
    public class GALNOTOServicesService : IYOUVIServicesService, IDisposable
    {
        public GALNOTOServicesService(IWebSocketService webSocketService, IOSHandlerService osHandlerService, IExternalModuleInformationService externalModuleInformationService)
        {
            var service = YouviServicesConfigurationManager.Read();

            this.webSocketService = webSocketService;
            this.osHandlerService = osHandlerService;
            this.externalModuleInformationService = externalModuleInformationService;

            // Startup runs in the background, so the constructor returns at once. Services stays
            // null until CreateServices has returned, and the public methods that index it depend
            // on startup having reached that point.
            Task.Run(this.CreateAndStart);
        }

        /// <summary>
        /// Gets all GALNOTO services
        /// </summary>
        public Dictionary<string, ServiceContainerModel> Services { get; private set; }
        
        #region " Fields "
        private static readonly LogManagerFactory log = LogManager.GetLogger<GALNOTOServicesService>();

        /// <summary>
        /// Static, so it is shared by every instance; StartGALNOTOServices sets it to Starting and
        /// back to NotStarting.
        /// </summary>
        public static EStartingServicesStatus ServiceManagerRunningStatus = EStartingServicesStatus.NotStarting;

        private IWebSocketService webSocketService;

        private IOSHandlerService osHandlerService;

        private IExternalModuleInformationService externalModuleInformationService;

        /// <summary>
        /// Filled by InitializeExternalModuleServices and started in order by
        /// StartExternalModuleServices. After a failed initialization it holds an empty list rather
        /// than null.
        /// </summary>
        private List<ServiceContainerModel> externalModules;

        private MessageBusAdapter messageBusAdapter;

        private bool disposed;

        /// <summary>
        /// Topics listed here are left out of the debug log in MessageBusAdapter_MessageReceived;
        /// they are still handled normally.
        /// </summary>
        private static readonly string[] notLoggedMessages = new string[]
        {
            "SpectrometerService/GetSpectrometerInfo"
        };

        // Configurations
        private static readonly int servicesStartupRetryCount = 10;

        /// <summary>
        /// Delay in milliseconds between failed start attempts in TryStartService. The log message
        /// divides it by 1000, giving 5 s.
        /// </summary>
        private static readonly int servicesRetryDelay = 5000;
        #endregion
        
        #region " Event handling "

        /// <summary>
        /// Raised from MessageBusAdapter_MessageReceived with the service name and started flag of
        /// each ServiceStartedMessage received.
        /// </summary>
        public event EventHandler<ValueTuple<string, bool>> ServiceStartedMessageReceived;

        #endregion

        #region " Private methods "

        // Service Manager LEDs
        private void SetHasNotificationLed(EStatusLedColorHAS ledDevice, EStatusLedStateHAS ledState)
        {
            try
            {
                // On any other OS the LEDs are left alone, so callers can use this method without
                // checking the platform.
                if (!RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    return;
                }

                string gpioPin;

                // Red maps to pin "1", and any other colour falls through to pin "0".
                if (ledDevice == EStatusLedColorHAS.Red)
                {
                    gpioPin = "1";
                }
                else
                {
                    gpioPin = "0";
                }

                // On and Off first set the pin to output mode and then write the level. Heartbeat
                // uses a single blink command, and any other state sends nothing.
                switch (ledState)
                {
                    case EStatusLedStateHAS.On:
                        Utility.RunLinuxBashCommandProcess($"gpio mode {gpioPin} out");
                        Utility.RunLinuxBashCommandProcess($"gpio write {gpioPin} 1");
                        break;
                    case EStatusLedStateHAS.Off:
                        Utility.RunLinuxBashCommandProcess($"gpio mode {gpioPin} out");
                        Utility.RunLinuxBashCommandProcess($"gpio write {gpioPin} 0");
                        break;
                    case EStatusLedStateHAS.Heartbeat:
                        Utility.RunLinuxBashCommandProcess($"gpio blink {gpioPin} out");
                        break;
                }
                
            }
            catch (Exception e)
            {
                // LED errors are only logged, so a failing shell command never stops the startup
                // sequence that called this method.
                log.Error("Error occurred in SetHasNotificationLed", e);
            }
        }

        private async Task CreateAndStart()
        {
            try
            {
                // The LEDs show progress: green heartbeat while starting, solid green when done,
                // and red on with green off when startup fails.
                this.SetHasNotificationLed(EStatusLedColorHAS.Red, EStatusLedStateHAS.Off);
                this.SetHasNotificationLed(EStatusLedColorHAS.Green, EStatusLedStateHAS.Heartbeat);

                // NOTE: Jobs und Collection initialisieren
                this.Services = await this.CreateServices();
                
                // Jobs mit dem StatusChangeEvent registrieren und Services zuordnen
                foreach (var service in Services)
                {
                    // Dependencies are wired only after the whole dictionary exists, so lookups by
                    // name work regardless of the order in which entries are visited.
                    service.Value.ServiceChanged += Service_StatusChanged;

                    CreateDependentService(service.Value, service.Key);
                    CreateServicesDependedOn(service.Value, service.Key);
                }
                
                // NOTE: Hintergrunddienste starten
                await this.StartGALNOTOServices();

                // Reached once StartGALNOTOServices returns. That method swallows its own errors,
                // and the five services it hands to background tasks may still be starting at this
                // point.
                await this.StartExternalModuleServices();

                this.SetHasNotificationLed(EStatusLedColorHAS.Green, EStatusLedStateHAS.On);
            }
            catch (Exception e)
            {
                // Only errors from CreateServices, dependency wiring or
                // StartExternalModuleServices reach this catch. Errors inside StartGALNOTOServices
                // are logged there, and green still goes solid.
                this.SetHasNotificationLed(EStatusLedColorHAS.Red, EStatusLedStateHAS.On);
                this.SetHasNotificationLed(EStatusLedColorHAS.Green, EStatusLedStateHAS.Off);

                log.Error("Error occurred in CreateAndStart", e);
            }
        }

        private async Task StartGALNOTOServices()
        {
            // Starting a required service throws once its retries are used up. That exception
            // skips the remaining awaited starts and all five background starts.
            ServiceManagerRunningStatus = EStartingServicesStatus.Starting;

            try
            {
                await this.InitializeMessageBusService();

                // MySQL, database and configuration are started one after another and each is
                // awaited. If one of them fails, the ones after it are never tried.
                await this.TryStartService(EServiceType.YouviMySqlService.ServiceName());
                await this.TryStartService(EServiceType.DatabaseService.ServiceName());
                await this.TryStartService(EServiceType.YouviConfigurationService.ServiceName());

                // Each delegate returns the TryStartService task, but those tasks are not awaited.
                // The five services start concurrently, and their failures do not reach the catch
                // below.
                Task.Factory.StartNew(this.StartBusMonitorService);
                Task.Factory.StartNew(this.StartKnxAdapterService);
                Task.Factory.StartNew(this.StartPluginService);
                Task.Factory.StartNew(this.StartLogicService);
                Task.Factory.StartNew(this.StartRestService);
            }
            catch (Exception e)
            {
                log.Error("Error occurred in StartGALNOTOServices", e);
            }
            finally
            {
                // Runs whether the sequence succeeds or fails, so the status reads Starting only
                // while the awaited part of the startup is in progress.
                ServiceManagerRunningStatus = EStartingServicesStatus.NotStarting;
            }
        }
        #endregion

        #region " Private methods "

        private async Task<Dictionary<string, ServiceContainerModel>> CreateServices()
        {
            try
            {
                log.Info("Create and start services software modules ...");

                // OS lookups run on a thread-pool thread. External modules are then added to the
                // same dictionary, so one collection holds both kinds of service.
                var services = await Task.Run(this.CreateGalnotoServices);

                this.InitializeExternalModuleServices(services);

                return services;
            }
            catch (Exception e)
            {
                log.Error("Error occurred in CreateStartServices", e);
                throw;
            }
        }

        private Dictionary<string, ServiceContainerModel> CreateGalnotoServices()
        {
            // Each EServiceType value is looked up, and values without an installed OS service
            // yield null and are dropped. ToDictionary throws ArgumentException if two containers
            // share a Name.
            var foundServices = Enum.GetValues(typeof(EServiceType)).Cast<EServiceType>().Select(s => FindGalnotoService(s)).Where(s => s != null);

            return foundServices.ToDictionary(x => x.Name);
        }

        private void InitializeExternalModuleServices(Dictionary<string, ServiceContainerModel> services)
        {
            try
            {
                var externalModuleInformationModels = externalModuleInformationService.GetAll();
                // FindService can return null. Reading Name on a null entry, or adding a name
                // already present, throws into the catch below. That catch empties externalModules
                // but keeps entries already added to services.
                externalModules = externalModuleInformationModels.Select(em => this.FindService(em.ProcessName, em.Map())).ToList();
                externalModules.ForEach(ems => services.Add(ems.Name, ems));
            }
            catch (Exception e)
            {
                log.Error("Error occurred in CreateStartExternalModuleServices", e);
                externalModules = new List<ServiceContainerModel>();
            }
        }

        private async Task TryStartService(string serviceName)
        {
            // An unknown name yields null from GetService, because GetValueOrDefault returns null
            // when the key is missing.
            var service = GetService(serviceName);

            if (service == null)
            {
                throw new Exception("'" + serviceName + "' not Found!");
            }

            // Counts attempts, not failures: it is increased after a call that returns normally
            // and after one that throws. With servicesStartupRetryCount 10, at most ten
            // StartService calls are made. A start that keeps throwing waits 5 s after each of the
            // first nine failures, about 45 s in all.
            var numberOfRetries = 1;

            // try to start the service up to the given retries 
            while (service.Status != EServiceState.Running && numberOfRetries <= servicesStartupRetryCount)
            {
                try
                {
                    log.Info($"{serviceName} ServiceState: {service.Status}, Retries: {numberOfRetries}");
                    await service.StartService();
                    numberOfRetries++;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is rethrown at once with no further attempts, although the
                    // finally block still refreshes the status.
                    throw;
                }
                catch (Exception e)
                {
                    numberOfRetries++;

                    log.Error($"{serviceName} failed start", e);

                    if (numberOfRetries <= servicesStartupRetryCount)
                    {
                        log.Info($"Retry of starting service in {servicesRetryDelay / 1000}s");
                        // Blocks the current thread for the delay instead of awaiting it. No delay
                        // follows the last failed attempt.
                        Task.Delay(servicesRetryDelay).Wait();
                    }
                }
                finally
                {
                    // Runs after every attempt, successful or not, so the while condition and the
                    // check below see the current state.
                    service.Refresh();
                }
            }

            if (service.Status == EServiceState.Running)
            {
                log.Info($"{serviceName} started");
            }
            else
            {
                // Thrown when all attempts are used up. For the message broker, database, crypto
                // and configuration services this ends StartGALNOTOServices through its catch, so
                // none of the later services are started.
                throw new Exception($"'{serviceName}' can't be started, ServiceState: {service.Status}!");
            }
        }

        private ServiceContainerModel FindGalnotoService(EServiceType type)
        {
            log.Info("FindService {0}", type.ServiceName());

            try
            {
                // NOTE: First look if there is a service installed in the OS with this name
                if (this.osHandlerService.OSProvider.GetInstalledServices().Contains(type.ServiceName()))
                {
                    var sc = this.osHandlerService.OSProvider.CreateServiceController(type.ServiceName());
                    return new ServiceContainerModel(sc, this.osHandlerService, this);
                }
            }
            catch (ArgumentException e)
            {
                log.Error(e.ToString());
                return null;
            }
            catch (InvalidOperationException e)
            {
                log.Error(e.ToString());
                return null;
            }

            return null;
        }

        private ServiceContainerModel FindService(string serviceName, ExternalModuleInformationModel serviceInformationModel = null)
        {
            try
            {
                log.Info("FindService {0}", serviceName);

                try
                {
                    IServiceController sc = null;

                    // NOTE: First look if there is a service installed in the OS with this name
                    if (this.osHandlerService.OSProvider.GetInstalledServices().Contains(serviceName))
                    {
                        sc = this.osHandlerService.OSProvider.CreateServiceController(serviceName);
                        return new ServiceContainerModel(sc, this.osHandlerService, this);
                    }
                    if (serviceInformationModel != null)
                    {
                        // The process name is recorded in the provider's
                        // InstalledExternalModuleServices before a controller is built from the
                        // module model.
                        this.osHandlerService.OSProvider.InstalledExternalModuleServices.Add(serviceInformationModel.ProcessName);
                        sc = this.osHandlerService.OSProvider.CreateServiceController(serviceInformationModel);
                        return new ServiceContainerModel(sc, this.osHandlerService, this);
                    }

                    // Reached only when the name is not installed and no module information was
                    // passed. InitializeExternalModuleServices then fails on the null entry.
                    return null;
                }
                catch (ArgumentException e)
                {
                    log.Error(e.ToString());
                    return null;
                }
                catch (InvalidOperationException e)
                {
                    log.Error(e.ToString());
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private async Task StartExternalModuleServices()
        {
            // Modules start one after another with no retries. The first one that throws stops the
            // rest and sends the error to the catch in CreateAndStart.
            foreach (var ems in this.externalModules)
            {
                await ems.StartService();
            }
        }

        private ServiceContainerModel GetService(string serviceName)
        {
            return this.Services.GetValueOrDefault(serviceName);
        }

        private void MessageBusAdapter_MessageReceived(object sender, BaseMessage message)
        {
            // Logs the message on one line by removing line breaks from its text.
            if (!notLoggedMessages.Contains(message.Topic))
            {
                log.Debug("MessageBus_MessageReceived(object sender, DeltaECBaseMessage message) {0}", message.ToString().Replace(Environment.NewLine, string.Empty));
            }

            try
            {
                if (message.Topic == ServiceStartedMessage.MessageTopic)
                {
                    // The as-casts yield null for a message that is not a ServiceStartedMessage.
                    // Reading ServiceName then throws, and the catch below logs it.
                    this.ServiceStartedMessageReceived?.Invoke(this, new ValueTuple<string, bool>((message as ServiceStartedMessage).ServiceName, (message as ServiceStartedMessage).Started));

                }
            }
            catch (Exception e)
            {
                log.Error(e.ToString());
            }
        }
        #endregion

        #region " Public methods "

        public async Task InitializeMessageBusService()
        {
            try
            {
                await this.TryStartService(EServiceType.MessageBusService.ServiceName());

                // Leaves a fixed 250 ms pause between the broker reaching Running and the adapter
                // being created.
                await Task.Delay(250);

                // Ports are read from configuration again here. The adapter connects to the
                // loopback address, so the broker must run on this machine.
                var service = YouviServicesConfigurationManager.Read();
                this.messageBusAdapter = new MessageBusAdapter(System.Net.IPAddress.Parse("127.0.0.1"), service.ZeroMQSubPort, service.ZeroMQPubPort, true);
                this.messageBusAdapter.MessageReceived += MessageBusAdapter_MessageReceived;
                // Only service-started messages are subscribed to, so
                // MessageBusAdapter_MessageReceived logs just those.
                this.messageBusAdapter.SubscribeToMessage(ServiceStartedMessage.MessageTopic);

            }
            catch (Exception e)
            {
                log.Error("Error occurred in InitializeMessageBusService", e);
                throw;
            }
        }

        /// <summary>
        /// Send service status
        /// </summary>
        /// <param name="serviceName"></param>
        public void SendServiceStatus(string serviceName)
        {
            // The indexer throws KeyNotFoundException for an unknown name, unlike GetService,
            // which returns null.
            var serviceModel = this.Services[serviceName];

            // Versenden der Statusmeldung per WebSocket
            this.webSocketService.SendMessage(new ServiceStateMessage(serviceName, serviceModel.Status == EServiceState.Running, serviceModel.IsInstalled));
        }

        public async Task StartService(string serviceName)
        {
            try
            {
                // Names not in the OS list of installed services are ignored silently. A name that
                // is installed but missing from Services gives a null container, and the resulting
                // exception is logged and rethrown.
                if (this.osHandlerService.OSProvider.GetInstalledServices().Contains(serviceName))
                {
                    var service = GetService(serviceName);

                    await service.StartService();
                }
            }
            catch (Exception e)
            {
                log.Error("Error occurred in StartService", e);
                throw;
            }

        }

        public void StopService(string serviceName)
        {
            try
            {
                // Uses the same installed-name check as StartService. The stop call is not
                // awaited, so this method returns as soon as the container's StopService returns.
                if (this.osHandlerService.OSProvider.GetInstalledServices().Contains(serviceName))
                {
                    var service = GetService(serviceName);

                    service.StopService();
                }
            }
            catch (Exception e)
            {
                log.Error("Error occurred in StopService", e);
                throw;
            }
        }

        public async Task RestartService(string serviceName)
        {
            try
            {
                // Same guard as StartService. The container's RestartService decides how stopping
                // and starting are ordered.
                if (this.osHandlerService.OSProvider.GetInstalledServices().Contains(serviceName))
                {
                    var service = GetService(serviceName);

                    await service.RestartService();
                }
            }
            catch (Exception e)
            {
                log.Error("Error occurred in RestartService", e);
                throw;
            }
        }

        public IEnumerable<ServiceModel> GetServices()
        {
            // Only installed services are listed, and Running is the only state reported as
            // running.
            return Services.Values.Where(s => s.IsInstalled).Select(s => new ServiceModel(s.Status == EServiceState.Running, s.ServiceName));
        }

        public void RemoveService(string serviceName)
        {
            // Looking up an unknown name throws KeyNotFoundException before anything is removed.
            // For a known name, the handler is detached first so the removed container no longer
            // pushes status messages.
            this.Services[serviceName].ServiceChanged -= Service_StatusChanged;
            this.Services.Remove(serviceName);
        }

        public void AddService(ServiceContainerModel serviceContainerModel)
        {
            // Keyed by ServiceName and overwriting any entry with the same key. The current status
            // is sent right away so WebSocket clients see the new service.
            this.Services[serviceContainerModel.ServiceName] = serviceContainerModel;
            this.Services[serviceContainerModel.ServiceName].ServiceChanged += Service_StatusChanged;

            this.SendServiceStatus(serviceContainerModel.ServiceName);
        }

        public void Service_StatusChanged(object sender, ServiceContainerModel service)
        {
            // Every registered container reports changes through here, and the status resent is
            // the one held in Services under the container's ServiceName.
            this.SendServiceStatus(service.ServiceName);
        }

        private void CreateDependentService(ServiceContainerModel serviceContainerModel, string serviceName)
        {
            // Names the provider reports that are not in Services are skipped, so links only ever
            // point to known containers.
            var dependentServices = this.osHandlerService.OSProvider.DependentServices(serviceName);
            foreach (var dependentServiceName in dependentServices)
            {
                var dependentService = GetService(dependentServiceName);
                if (dependentService != null)
                {
                    serviceContainerModel.DependentServices.Add(dependentService);
                }
            }
        }

        private void CreateServicesDependedOn(ServiceContainerModel serviceContainerModel, string serviceName)
        {
            // The same filtering applies in this direction, which records the services this one
            // relies on.
            var dependedOnServices = this.osHandlerService.OSProvider.ServicesDependedOn(serviceName);
            foreach (var dependedOnServiceName in dependedOnServices)
            {
                var dependedOnService = GetService(dependedOnServiceName);
                if (dependedOnService != null)
                {
                    serviceContainerModel.ServicesDependedOn.Add(dependedOnService);
                }
            }
        }
        #endregion

        #region " Security Released Start "
        // Start BusMonitorService
        private Task StartBusMonitorService() => TryStartService(EServiceType.WebMonitorService.ServiceName());

        // Start KnxAdapterService
        private Task StartKnxAdapterService() => TryStartService(EServiceType.KnxAdapterService.ServiceName());

        // Start PluginService
        private Task StartPluginService() => TryStartService(EServiceType.PluginService.ServiceName());

        // Start LogicService
        private Task StartLogicService() => TryStartService(EServiceType.LogicService.ServiceName());

        // Start RestService
        private Task StartRestService() => TryStartService(EServiceType.BelriniaRestService.ServiceName());
        #endregion

        #region " Interface IDisposable "

        /// <summary>
        /// NOTE: Implementieren von IDisposable und aufrufen von Dispose steuert die Garbage Collection der .NET Common Language Runtime (CLR).
        ///="Managed" Objekte (also Objekte, die im vom .NET angelegt wurden) werden vom Garbage Collector angelegt und freigegeben.
        /// 
        /// "Managed" Objekte können Referenzen auf native Objekte sein ("unmanaged" Objekte),
        /// wie z.B. File, Window, Netzwerk oder Datenbank-Verbindungs-Objekte, 
        /// und diese werden vom Garbage Collector nicht freigegeben!
        /// Alle Klassen, die native Objekte kapseln, MUESSEN IDisposable implementieren,
        /// damit durch das Aufrufen von Dispose diese native Objekte explizit vom Entwickler 
        /// zum frühest möglichen Zeitpunkt freigegeben werden können.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Hier erfolgt die eigentliche Freigabe aller Ressourcen. Sowohl von .NET eingepackter, als auch nativer Ressourcen.
        /// </summary>
        /// <param name="disposing"></param>
        public void Dispose(bool disposing)
        {
            // Repeated calls do nothing once the flag is set.
            if (this.disposed)
            {
                return; // NOTE: Nur einmal freigegeben.
            }

            if (disposing)
            {
                if (this.messageBusAdapter != null)
                {
                    // The handler is detached before disposing so no further bus messages reach
                    // this instance. Setting the field to null makes later Dispose calls skip this
                    // block.
                    this.messageBusAdapter.MessageReceived -= MessageBusAdapter_MessageReceived;
                    this.messageBusAdapter.Dispose();
                    this.messageBusAdapter = null;
                }
            }
            
            this.disposed = true;
        }
        #endregion
    }
}

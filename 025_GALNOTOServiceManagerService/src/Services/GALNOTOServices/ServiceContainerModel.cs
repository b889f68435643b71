/*
 * Wraps one operating-system service controller, tracks whether the service is installed and what
 * state it is in, and starts or stops it together with the services in its two dependency lists.
 * Once the service is installed, a timer polls the controller through Refresh. Refresh raises
 * ServiceChanged only when the status differs from the cached one. If the controller throws
 * InvalidOperationException, the service is marked uninstalled and polling ends. StartService
 * first starts everything in ServicesDependedOn, StopService first stops everything in
 * DependentServices, and RestartService does both and then brings the dependents back. For the
 * REST service type, a start counts only once a started message from IYOUVIServicesService has set
 * a flag, which the event handler, the start wait and StopService all share.
 */
using TaldaLor.Common.Tasks;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.ServiceControllers;
using GALNOTO.ServiceManager.Service.Services.OSHandler;

namespace GALNOTO.ServiceManager.Service.Services.GALNOTOServices
{
    public class ServiceContainerModel
    {
        public event EventHandler<ServiceContainerModel> ServiceChanged;
        /// <summary>
        /// Services that StopService stops before this one and RestartService starts again
        /// afterwards; Initialize creates it empty and nothing in this class adds to it.
        /// </summary>
        public List<ServiceContainerModel> DependentServices;
        /// <summary>
        /// Prerequisites that StartService starts, in list order and each recursively, before it
        /// starts this service.
        /// </summary>
        public List<ServiceContainerModel> ServicesDependedOn;

        private static readonly LogManagerFactory log = LogManager.GetLogger<ServiceContainerModel>();
        /// <summary>
        /// Two minutes, applied to each WaitForStatus call separately, so one start or stop can
        /// wait longer; for example, the StopPending branch of StartService waits twice, up to four
        /// minutes.
        /// </summary>
        private static readonly TimeSpan timeout = new(0, 2, 0);

        private IServiceController service;
        private IOSHandlerService osHandlerService;

        private IYOUVIServicesService youviServices;

        private bool isInstalled;
        private bool serviceStartedMessageReceived = false; //only consider api and aggregator

        private Timer timer;
        /// <summary>
        /// Status seen at the last Refresh; ServiceChanged is raised only when the controller
        /// reports something different.
        /// </summary>
        private ServiceControllerStatus currentStatus;

        public ServiceContainerModel(IServiceController service, IOSHandlerService osHandlerService, IYOUVIServicesService servicesService)
        {
            this.service = service;
            youviServices = servicesService;

            // The handler runs whenever a message arrives, even between starts. Only a message
            // with this exact service name and started set to true changes the flag, and a
            // started=false message never clears it.
            youviServices.ServiceStartedMessageReceived += YouviServices_ServiceStartedMessageReceived;

            Initialize(osHandlerService, service.ServiceName);
        }

        private void YouviServices_ServiceStartedMessageReceived(object sender, (string serviceName, bool started) e)
        {
            if (e.serviceName == service.ServiceName)
            {
                if (e.started)
                {
                    serviceStartedMessageReceived = true;
                }
            }
        }

        private void Initialize(IOSHandlerService osHandlerService, string serviceName)
        {
            DependentServices = new List<ServiceContainerModel>();
            this.osHandlerService = osHandlerService;
            // The installed check is done once, here; a service that is not installed at
            // construction gets no timer and is never polled.
            isInstalled = CheckIfInstalled();
            ServicesDependedOn = new List<ServiceContainerModel>();

            if (isInstalled)
            {
                // The first poll comes after DelayTimerInterval and then every
                // RefreshTimerInterval; System.Threading.Timer runs the callback on a thread-pool
                // thread.
                timer = new Timer(StatusChecker, null, service.DelayTimerInterval, service.RefreshTimerInterval);
            }

            currentStatus = service.Status;

            ServiceChanged?.Invoke(this, this);
        }

        private void StatusChecker(object? state)
        {
            Refresh();
        }

        /// <summary>
        /// Only Running maps to Running; every pending or paused state counts as Stopped, so a
        /// service in StartPending shows Stopped through Status.
        /// </summary>
        private EServiceState Convert(ServiceControllerStatus status)
        {
            switch (status)
            {
                case ServiceControllerStatus.Running:
                    return EServiceState.Running;
                case ServiceControllerStatus.Stopped:
                case ServiceControllerStatus.StartPending:
                case ServiceControllerStatus.StopPending:
                case ServiceControllerStatus.ContinuePending:
                case ServiceControllerStatus.PausePending:
                case ServiceControllerStatus.Paused:
                    return EServiceState.Stopped;
                default:
                    return EServiceState.Stopped;
            }
        }

        public void Refresh()
        {
            try
            {
                // Once Deinitialize has cleared the flag, Refresh returns here without touching
                // the controller, so the model stays silent.
                if (!IsInstalled)
                {
                    return;
                }

                service.Refresh();

                // Notifies only on a change: Running followed by Running raises nothing, while
                // Running followed by StopPending raises the event once.
                if (currentStatus == service.Status)
                {
                    return;
                }
                currentStatus = service.Status;

                ServiceChanged?.Invoke(this, this);
            }
            catch (InvalidOperationException e)
            {
                // The controller throwing InvalidOperationException is treated as the service
                // having been removed from the system.
                log.Warn($"Service not installed service.Refresh: Service:{ServiceName} Exception:{e}");
                Deinitialize();
            }
        }

        private void Deinitialize()
        {
            try
            {
                // The setter raises ServiceChanged when the value actually changes; disposing the
                // timer afterwards ends the polling.
                IsInstalled = false;
                ServiceChanged?.Invoke(this, this);
                timer?.Dispose();
            }
            catch (Exception e)
            {
                log.Error($"Deinitialisation of service failed", e);
            }
        }

        public bool IsInstalled
        {
            get => isInstalled;
            set
            {
                if (value != isInstalled)
                {
                    isInstalled = value;
                    ServiceChanged?.Invoke(this, this);
                }
            }
        }
        public string Name => service.DisplayName;
        public EServiceState Status => Convert(service.Status);
        public string ServiceName => service.ServiceName;
        public bool CheckIfInstalled()
        {
            try
            {
                // Requires an exact, case-sensitive name match in the installed list; any
                // exception from the OS provider is reported as not installed.
                return osHandlerService.OSProvider.GetInstalledServices().FirstOrDefault(s => s == ServiceName) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task StartService()
        {
            log.Info($"Service: {service.ServiceName}, Current state: {service.Status}");

            // Prerequisites start one after another; an exception from one of them stops this
            // method before this service is touched.
            foreach (var model in ServicesDependedOn)
            {
                await model.StartService();
            }

            // Set only when this call issues Start itself; the StartPending branch leaves it
            // false, so no start message is awaited there.
            bool started = false;
            service.Refresh();
            if (service.Status.Equals(ServiceControllerStatus.Stopped))
            {
                service.Start();
                started = true;
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            else if (service.Status.Equals(ServiceControllerStatus.StopPending))
            {
                // A stop already in progress has to finish before Start can be issued.
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);

                service.Start();
                started = true;

                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            else if (service.Status.Equals(ServiceControllerStatus.StartPending))
            {
                // Another start is already under way, so this call only waits for it; Running,
                // Paused and the remaining states fall through with nothing issued.
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }

            // Updates the cached status and raises ServiceChanged if the state moved.
            Refresh();

            if (started)
            {
                // True only for BelriniaRestService, compared by its service name.
                bool waitsForStartedMessage = ServiceName == EServiceTypeExtension.ServiceName(EServiceType.BelriniaRestService);

                // The REST service counts as started only after their own start message; other
                // services are waited on here only if the controller still reports them as not
                // running.
                if (Status == EServiceState.Stopped || (waitsForStartedMessage && !serviceStartedMessageReceived))
                {
                    // Waits up to 20 ms for the next ServiceStartedMessageReceived event, subscribing
                    // and unsubscribing around the wait; the empty-name tuple is the result if no
                    // event arrives, which leaves serviceStartedMessageReceived unchanged.
                    var waitHandle = TaskExtension.Run(() => { }, (evh) => youviServices.ServiceStartedMessageReceived += evh, (evh) => youviServices.ServiceStartedMessageReceived -= evh, (serviceName: string.Empty, started: false), 20);

                    await waitHandle;

                    if (waitHandle.Result.serviceName == service.ServiceName)
                    {
                        if (waitHandle.Result.started)
                        {
                            serviceStartedMessageReceived = true;
                        }
                    }
                    // Reached when no message confirming this service's start (Started) arrived, either from the
                    // wait or from the constructor's handler, so the start is treated as timed
                    // out.
                    if (!serviceStartedMessageReceived)
                    {
                        throw new OperationCanceledException($"Timeout of the execute command has occurred. ServiceName:{ServiceName}");
                    }
                    // The start is confirmed at this point, so the controller's Status is set to
                    // Running before the final check below.
                    service.Status = ServiceControllerStatus.Running;
                }
            }

            Refresh();
            // The REST service is exempt: it is left as it is even if it does not report Running after
            // the start.
            if(ServiceName != EServiceType.BelriniaRestService.ServiceName())
            {
                if(Status != EServiceState.Running)
                {
                    // A non-REST service that did not reach Running is stopped and an error is
                    // logged; no exception is thrown, so the caller returns normally.
                    service.Stop();
                    Refresh();
                    log.Error($"Service: {service.ServiceName} Das Starten des Services hat nicht funktioniert, Service wird gestoppt!");
                }
            }

            log.Info($"Service: {service.ServiceName}, Current state: {service.Status}");
        }

        public void StopService()
        {
            log.Info($"Service: {service.ServiceName}, Current state: {service.Status}");

            // Dependents are stopped first, synchronously and depth-first, because each nested
            // StopService stops its own dependents before itself.
            if (DependentServices.Count > 0)
            {
                log.Info($"    Following services will be shut down, because service {service.ServiceName} will be stopped:");
            }

            foreach (var model in DependentServices)
            {
                log.Info($"        Service: {model.ServiceName}, Current state: {model.Status}");
                model.StopService();
            }

            service.Refresh();
            // A service that is already Stopped matches none of these branches, and nothing is
            // issued.
            if (service.Status.Equals(ServiceControllerStatus.Running))
            {
                service.Stop();
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            else if (service.Status.Equals(ServiceControllerStatus.StopPending))
            {
                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            else if (service.Status.Equals(ServiceControllerStatus.StartPending) || service.Status.Equals(ServiceControllerStatus.ContinuePending))
            {
                // A start or continue in progress is allowed to finish so that Stop acts on a running service.
                service.WaitForStatus(ServiceControllerStatus.Running, timeout);

                service.Stop();

                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            else if (service.Status.Equals(ServiceControllerStatus.PausePending) || service.Status.Equals(ServiceControllerStatus.Paused))
            {
                // A pause in progress is allowed to reach Paused before Stop is issued.
                if (service.Status.Equals(ServiceControllerStatus.PausePending))
                {
                    service.WaitForStatus(ServiceControllerStatus.Paused, timeout);
                }

                service.Stop();

                service.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }


            Refresh();

            if (service.Status == ServiceControllerStatus.Stopped)
            {
                if(ServiceName == EServiceTypeExtension.ServiceName(EServiceType.BelriniaRestService))
                {
                    // Clears the flag so that the next start of the REST service has to wait for
                    // a new message.
                    serviceStartedMessageReceived = false;
                }
            }
            else
            {
                // While the controller does not report Stopped, the whole method runs again, which
                // also repeats the stop of every dependent.
                StopService();
            }

            log.Info($"Service: {service.ServiceName}, Current state: {service.Status}");
        }

        public async Task RestartService()
        {
            // A restart happens only from Running; in any other state this method only logs.
            service.Refresh();
            if (service.Status == ServiceControllerStatus.Running)
            {
                StopService();

                log.Info($"Service: {service.ServiceName}, Current state: {service.Status}");

                await StartService();

                // StopService shut the dependents down and StartService does not start them, so
                // they are brought back here.
                await StartDependentServices(DependentServices);
            }

            log.Info($"Service: {service.ServiceName}, Current state: {service.Status}");
        }
        /// <summary>
        /// Works depth-first. Each dependent's StartService starts its prerequisites as well, and a
        /// dependent reached on several paths is started more than once; the later calls find it
        /// Running, issue no Start and only refresh.
        /// </summary>
        private async Task StartDependentServices(List<ServiceContainerModel> dependentServices)
        {
            foreach (var model in dependentServices)
            {
                await model.StartService();

                if (model.DependentServices.Count > 0) await StartDependentServices(model.DependentServices);
            }
        }
    }
}

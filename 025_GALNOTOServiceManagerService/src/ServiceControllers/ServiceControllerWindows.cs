/*
 * Adapts a System.ServiceProcess.ServiceController to IServiceController on Windows. The name,
 * status, start, stop, refresh and wait operations pass straight to the wrapped controller. A lock
 * serializes status reads, Refresh, Start and Stop, while WaitForStatus runs outside it.
 */
using System.Runtime.Versioning;
using System.ServiceProcess;

namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    [SupportedOSPlatform("windows")]
    public partial class ServiceControllerWindows : IServiceController
    {
        private readonly object statusLock = new();
        private readonly ServiceController serviceController;
        private int refreshTimerInterval = DelayTimeInMilliseconds;
        private readonly int delayTimerInterval;

        public ServiceControllerWindows(string name)
        {
            this.serviceController = new ServiceController(name);
        }
        public string ServiceName
        {
            get
            {
                return serviceController.ServiceName;
            }
            set
            {
                // Changing the name points the wrapped controller at another service.
                serviceController.ServiceName = value;
            }
        }

        public string DisplayName => ServiceName;

        public ServiceControllerStatus Status
        {
            get
            {
                lock (statusLock)
                {
                    // ServiceController caches its status until Refresh is called, so this returns
                    // the value as of the last Refresh or the first read.
                    return serviceController.Status;
                }
            }
            // Assigning has no effect, because the status always comes from the service control
            // manager.
            set
            {
            }
        }

        public int RefreshTimerInterval
        {
            get
            {
                return refreshTimerInterval;
            }
        }

        public int DelayTimerInterval
        {
            get
            {
                return delayTimerInterval;
            }
        }

        public void Refresh()
        {
            lock (statusLock)
            {
                this.serviceController.Refresh();
            }
        }
        public void Start()
        {
            lock (statusLock)
            {
                // Returns once the start request is sent, not when the service is running. Callers
                // use WaitForStatus to wait for the Running state.
                this.serviceController.Start();
            }
        }
        public void Stop()
        {
            lock (statusLock)
            {
                this.serviceController.Stop();
            }
        }
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            // ServiceController throws System.ServiceProcess.TimeoutException if the desired
            // status is not reached within the timeout.
            this.serviceController.WaitForStatus(desiredStatus, timeout);
        }
    }
}

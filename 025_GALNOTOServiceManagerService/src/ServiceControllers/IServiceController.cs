/*
 * Abstraction over a controllable service that uses System.ServiceProcess status values, with
 * start, stop, refresh and a timed wait for a desired status.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;

namespace GALNOTO.ServiceManager.Service.ServiceControllers
{
    public interface IServiceController
    {
        string ServiceName { get; set; }

        string DisplayName { get; }

        ServiceControllerStatus Status { get; set; }
        void Refresh();
        void Start();
        void Stop();
        void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout);

        /// <summary>
        /// Two integer timer intervals whose units are left to implementers.
        /// </summary>
        int RefreshTimerInterval { get; }

        int DelayTimerInterval { get; }
    }
}

using System;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;

namespace GALNOTO.MessageBus.Common.WindowsService
{
    /// <summary>
    /// Host lifetime driven by the Windows service control manager (registered by UseServiceBaseLifetime).
    /// </summary>
    public class ServiceBaseLifeTime : ServiceBase, IHostLifetime
    {
        private readonly TaskCompletionSource<object> delayStart = new TaskCompletionSource<object>();
        private readonly IHostApplicationLifetime applicationLifetime;

        public ServiceBaseLifeTime(IHostApplicationLifetime applicationLifetime)
        {
            this.applicationLifetime = applicationLifetime ?? throw new ArgumentNullException(nameof(applicationLifetime));
        }

        /// <summary>
        /// Completes when the service control manager has started the service.
        /// </summary>
        public Task WaitForStartAsync(CancellationToken cancellationToken)
        {
            cancellationToken.Register(() => delayStart.TrySetCanceled());
            applicationLifetime.ApplicationStopping.Register(Stop);

            // ServiceBase.Run blocks until the service stops, so it runs on its own thread.
            new Thread(Run).Start();
            return delayStart.Task;
        }

        private void Run()
        {
            try
            {
                Run(this);
                delayStart.TrySetException(new InvalidOperationException("Stopped without starting"));
            }
            catch (Exception ex)
            {
                delayStart.TrySetException(ex);
            }
        }

        public Task StopAsync(CancellationToken cancellationToken)
        {
            Stop();
            return Task.CompletedTask;
        }

        protected override void OnStart(string[] args)
        {
            delayStart.TrySetResult(null);
            base.OnStart(args);
        }

        protected override void OnStop()
        {
            applicationLifetime.StopApplication();
            base.OnStop();
        }
    }
}

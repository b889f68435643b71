// Ignore Spelling: KNX

using System;
using System.Configuration;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;

namespace GALNOTO.KnxAdapter.Service
{
    using TaldaLor.Common.Utils.CommonLogging;

    /// <summary>
    /// Hosted service that owns the KNXAdapterWorker and completes the TaskCompletionSource shared
    /// with Main when the host stops.
    /// </summary>
    public class ServiceAdapter : IHostedService, IDisposable
    {

        private static LogManagerFactory _logger = LogManager.GetLogger<ServiceAdapter>();
        private IHostApplicationLifetime _hostApplicationLifetime;
        private bool disposedValue;
        private readonly TaskCompletionSource<bool> _tcs;
        private KNXAdapterWorker _knxAdapterWorker;

        public ServiceAdapter(IHostApplicationLifetime hostApplicationLifetime, TaskCompletionSource<bool> tcs)
        {
            _tcs = tcs;
            _hostApplicationLifetime = hostApplicationLifetime;

        }
        public Task StartAsync(CancellationToken cancellationToken)
        {
            _logger.Info("Service started");

            // These callbacks only log, which records when the host reaches each lifetime stage.
            _hostApplicationLifetime.ApplicationStarted.Register(OnStarted);
            _hostApplicationLifetime.ApplicationStopping.Register(OnStopping);
            _hostApplicationLifetime.ApplicationStopped.Register(OnStopped);
            try
            {
                // Initialize handles its own configuration errors, so only a failure while
                // constructing the worker reaches this catch; it is rethrown and the host fails to
                // start.
                Initialize();
            }
            catch (Exception e)
            {
                _logger.Error("Error on initializing service.", e);
                throw;
            }
            return Task.CompletedTask;
        }

        /// <inheritdoc />
        public Task StopAsync(CancellationToken cancellationToken)
        {
            // TrySetResult does not throw if the task is already complete, so a repeated stop is
            // harmless.
            _tcs?.TrySetResult(true);
            // The worker is disposed here, so a later Dispose by the container finds disposedValue
            // set and only logs.
            Dispose();
            return Task.CompletedTask;
        }
        private void OnStarted()
        {
            _logger.Info("OnStarted hook");
        }
        private void OnStopping()
        {
            _logger.Info("OnStopping hook");
        }
        private void OnStopped()
        {
            _logger.Info("OnStopped hook");
        }
        private void Initialize()
        {
            _knxAdapterWorker = new KNXAdapterWorker();
            try
            {
                // The address comes from the application settings file through
                // ConfigurationManager, not from the JSON configuration built in Program, under
                // the key spelled "IPAdress".
                string ipAddress = ConfigurationManager.AppSettings["IPAdress"];

                if (string.IsNullOrEmpty(ipAddress))
                {
                    throw new ArgumentException("IPAdress");
                }
                // IPAddress.Parse throws on text that is not an address; the catch below logs it
                // and the service keeps running with a worker that was created but not
                // initialized.
                _knxAdapterWorker.Initialize(IPAddress.Parse(ipAddress));
            }
            catch (Exception oEx)
            {
                _logger.Error("Invalid configuration for IP connections - unable to use constantly stored IP address", oEx);
            }
        }

        ///<inheritdoc />
        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing)
        {
            // The opening tag is logged on every call, the closing tag only on the first.
            _logger.Info("<Dispose>");
            if (!disposedValue)
            {
                if (disposing)
                {
                    _knxAdapterWorker?.Dispose();
                    _knxAdapterWorker = null;
                }
                disposedValue = true;
                _logger.Info("</Dispose>");
            }
        }
    }
}

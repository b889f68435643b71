/*
 * Runs as a hosted service that first migrates the database, retrying on failure. It then builds a
 * DatabaseServiceWorker over the device value change provider and initializes it with an IP
 * address read from app settings. The lifetime event handlers only write log entries. On stop it
 * completes the shared stop signal and then disposes the worker, and a flag makes sure disposal
 * runs once.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Configuration;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.Database.Service.Services;

namespace GALNOTO.Database.Service;

/// <summary>
/// Provides the hosted service adapter for the YOUVI database service.
/// </summary>
public class ServiceAdapter : IHostedService, IDisposable
{
    private readonly IHostApplicationLifetime _appLifetime;
    /// <summary>
    /// Created in Initialize only after migration finishes without throwing; Dispose sets it back
    /// to null once the worker has been disposed.
    /// </summary>
    private DatabaseServiceWorker? _worker;
    private readonly IDeviceValueChangeDataProvider _deviceValueChangeDataProvider;
    private bool _disposed;
    /// <summary>
    /// Supplied by the caller; StopAsync completes it with true, and TrySetResult leaves an already
    /// completed signal unchanged on a repeated stop.
    /// </summary>
    private readonly TaskCompletionSource<bool>? _stopSignal;
    private static readonly LogManagerFactory Log = LogManager.GetLogger<ServiceAdapter>();

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// Initializes a new instance of the <see cref="ServiceAdapter"/> class.
    /// </summary>
    public ServiceAdapter(IHostApplicationLifetime appLifetime,
        IDeviceValueChangeDataProvider deviceValueChangeDataProvider,
        TaskCompletionSource<bool> stopSignal)
    {
        _stopSignal = stopSignal;
        _appLifetime = appLifetime;
        _deviceValueChangeDataProvider = deviceValueChangeDataProvider;
    }

    public async Task StartAsync(CancellationToken cancellationToken)
    {
        Log.Info("The Service has provided StartAsync");
        _appLifetime.ApplicationStopping.Register(OnStopping);
        _appLifetime.ApplicationStarted.Register(OnStarted);
        _appLifetime.ApplicationStopped.Register(OnStopped);
        // Initialize catches its own exceptions and returns false, so a failed migration or a bad
        // address is logged rather than thrown out of StartAsync.
        await Initialize();
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        // The signal is completed before disposal, so anything waiting on it is released before
        // the worker is torn down.
        _stopSignal?.TrySetResult(true);
        Dispose();
        return Task.CompletedTask;
    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// The event handler that is called when the service has been started.
    /// </summary>
    private void OnStarted()
    {
        Log.Info("Deamon completed onStarted-Methode");
    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// The event handler that is called when the service is stopping.
    /// </summary>
    private void OnStopping()
    {
        Log.Info("Deamon started onStopping-Methode");
    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// The event handler that is called when the service has been stopped.
    /// </summary>
    private void OnStopped()
    {
        Log.Info("Deamon complete onStopped-Methode");
    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// Initializes the DatabaseService worker.
    /// </summary>
    private async Task<bool> Initialize()
    {
        try
        {
            await InitializeDatabase();
            // The worker exists before the address is checked, so a missing or malformed setting
            // still leaves it in _worker, where Dispose cleans it up.
            _worker = new DatabaseServiceWorker(_deviceValueChangeDataProvider);

            // A null or empty setting raises ArgumentException, and a malformed one makes
            // IPAddress.Parse throw FormatException; both end in the catch below, which logs and
            // returns false.
            var ipString = System.Configuration.ConfigurationManager.AppSettings["IpAddress"];
            if (String.IsNullOrEmpty(ipString))
                throw new ArgumentException("IpAddress");
            _worker.Initialize(IPAddress.Parse(ipString));
        }
        catch (Exception ex)
        {
            Log.Error("The Service has not been started correctly with an error: ", ex);
            return false;
        }

        return true;
    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// Initializes the database and performs migrations if needed.
    /// </summary>
    private async Task InitializeDatabase()
    {
        try
        {
            // Failures are logged here and rethrown, so Initialize's catch turns them into a false
            // result.
            await ServiceAdapter.MigrateIfNeeded();
        }
        catch (Exception ex)
        {
            Log.Error("The Database and migration was not able to be provided please retry it and check the database connection: ", ex);
            throw;
        }

    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// Migrates the database and retries the migration after a delay when it fails.
    /// </summary>
    private static async Task<bool> MigrateIfNeeded()
    {
        try
        {
            // The loop runs while the counter is at least zero, which gives up to four attempts
            // (3, 2, 1, 0). Each failure is followed by a 5000 ms delay, including the last one,
            // so four failures spend about 20 s waiting before returning false.
            var retries = 3;
            while (retries >= 0)
            {
                Log.Info("Database migration after a context issue will now be started.");
                try
                {
                    // A new context is used for each attempt, and using disposes it even when
                    // MigrateAsync throws.
                    using (var context = new YouviEntities())
                    {
                        await context.Database.MigrateAsync();
                    }

                    Log.Info("Database migration has been completed.");
                    return true;
                }
                catch (Exception ex)
                {
                    // Each failed attempt is logged and swallowed, so the loop goes on to the next
                    // retry instead of leaving the method.
                    Log.Error("Database migration failed.", ex);
                }

                retries--;
                await Task.Delay(5000);
            }

            return false;
        }
        catch (Exception ex)
        {
            // This catch covers exceptions raised outside the per-attempt try, such as from the
            // delay; they are logged and rethrown to InitializeDatabase.
            Log.Error("Database migration could not be executed.", ex);
            throw;
        }
    }

    //----------------------------------------------------------------------------------------------
    /// <inheritdoc cref="Dispose" />
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// Disposes the service adapter.
    /// </summary>
    private void Dispose(bool disposing)
    {
        Log.Info("Dispose method called with disposing: {0}, _disposed: {1}", disposing, _disposed);

        // The flag makes disposal happen once; a repeated call, such as Dispose after StopAsync,
        // only writes the log line above.
        if (_disposed)
            return;

        if (disposing)
        {
            if (_worker != null)
            {
                _worker.Dispose();
                _worker = null;
            }
        }

        _disposed = true;
    }
}

using Microsoft.Extensions.Hosting;
using TaldaLor.Common;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.MessageBus.Service;

/// <summary>
/// Adapter class for the service
/// </summary>
public partial class ServiceAdapter : IHostedService, IDisposable
{
    /// <summary>
    /// Logger instance
    /// </summary>
    private static readonly LogManagerFactory Log = LogManager.GetLogger<ServiceAdapter>();

    private IHostApplicationLifetime _appLifetime;
    private bool _disposed;
    private readonly TaskCompletionSource<bool> _stopSignal;
    private MessageBusWorker _worker;
    /// <summary>
    /// Initializes a new instance of the <see cref="ServiceAdapter"/> class.
    /// </summary>
    /// <param name="appLifetime">Application lifetime events</param>
    /// <param name="stopSignal">Stop signal to be sent to terminate the service</param>
    public ServiceAdapter(IHostApplicationLifetime appLifetime, TaskCompletionSource<bool> stopSignal)
    {
        _stopSignal = stopSignal;
        _appLifetime = appLifetime;
    }

    /// <summary>
    /// Start the service
    /// </summary>
    public Task StartAsync(CancellationToken cancellationToken)
    {
        Log.Info(StartingText);

        // Registration happens during start, so these callbacks fire only for lifetime events
        // raised after this point.
        _appLifetime.ApplicationStarted.Register(OnStarted);
        _appLifetime.ApplicationStopping.Register(OnStopping);
        _appLifetime.ApplicationStopped.Register(OnStopped);
        if (!Initialize())
            _appLifetime.StopApplication();
        return Task.CompletedTask;
    }
    
    /// <summary>
    /// Stop the service
    /// </summary>
    public Task StopAsync(CancellationToken cancellationToken)
    {
        // Completing the shared signal lets whoever awaits it finish; TrySetResult tolerates a
        // repeated stop, and the null check allows construction without a signal.
        _stopSignal?.TrySetResult(true);

        // The worker is released here rather than by the container, so a later Dispose call from
        // the host becomes a no-op through the _disposed flag.
        Dispose();
        return Task.CompletedTask;
    }
    /// <summary>
    /// Application started
    /// </summary>
    private void OnStarted()
    {
        Log.Info(StartedText);
    }

    /// <summary>
    /// Application stopping
    /// </summary>
    private void OnStopping()
    {
        Log.Info(StoppingText);
    }

    /// <summary>
    /// Application successfully stopped
    /// </summary>
    private void OnStopped()
    {
        Log.Info(StoppedText);
    }
    
    /// <summary>
    /// Initialize the message bus worker
    /// </summary>
    /// <returns>True if the worker was initialized</returns>
    private bool Initialize()
    {
        // The worker is assigned before Initialize runs, so a failed initialization still leaves
        // an instance for Dispose to release.
        _worker = new MessageBusWorker();
        try
        {
            _worker.Initialize();
            Log.Info(WorkerInitializedText);
            return true;
        }
        catch (Exception ex)
        {
            // A failure is logged and reported through the return value; StartAsync then asks
            // the host to stop rather than run without a working bus.
            Log.Error(WorkerNotInitializedText, ex);
            return false;
        }
    }

    /// <summary>
    /// Dispose the object
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Dispose the object
    /// </summary>
    /// <param name="disposing">The disposing flag</param>
    private void Dispose(bool disposing)
    {
        // Logged before the guard so repeated dispose calls remain visible.
        Log.Info(DisposingText, disposing, _disposed);
        if (_disposed)
            return;

        if (disposing)
        {
            if (_worker != null)
            {
                _worker.Dispose();
                // Clearing the field keeps a second pass from disposing the worker twice.
                _worker = null!;
            }
        }

        _disposed = true;
    }
}

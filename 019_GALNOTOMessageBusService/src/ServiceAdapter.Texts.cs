/*
 * Holds the fixed log lines the service adapter writes while it starts, stops and is disposed.
 * They sit in this partial of the class, so they stay private to it.
 */
namespace GALNOTO.MessageBus.Service;

/// <summary>
/// Log texts of the service adapter.
/// </summary>
public partial class ServiceAdapter
{
    private const string StartingText = "YOUVI Message Bus Service is starting...";
    private const string StartedText = "YOUVI Message Bus Service is up.";
    private const string StoppingText = "YOUVI Message Bus Service is stopping...";
    private const string StoppedText = "YOUVI Message Bus Service stopped.";
    private const string WorkerInitializedText = "YOUVI Message Bus worker initialized.";
    private const string WorkerNotInitializedText = "YOUVI Message Bus worker could not be initialized.";
    /// <summary>
    /// This is a composite format string: {0} takes the disposing flag and {1} whether disposal
    /// already ran, so callers must pass both arguments in that order.
    /// </summary>
    private const string DisposingText = "Disposing service adapter (disposing: {0}, already disposed: {1})";
}

namespace GALNOTO.MessageBus.Service;

/// <summary>
/// Log texts of the service adapter.
/// </summary>
public partial class ServiceAdapter
{
    private const string Header = "YOUVI Message Bus Service is starting...";
    private const string PeakIsUp = "YOUVI Message Bus Service is up.";
    private const string Bye = "YOUVI Message Bus Service is stopping...";
    private const string Cleanup = "YOUVI Message Bus Service stopped.";
    private const string Yeah = "YOUVI Message Bus worker initialized.";
    private const string Nein = "YOUVI Message Bus worker could not be initialized.";
    private const string QuitingConsole = "Disposing service adapter (disposing: {0}, already disposed: {1})";
}

namespace GALNOTO.REST.Service.Models;

/// <summary>Level of a log entry (the levels of the service logs, Serilog).</summary>
public enum ELogLevel
{
    Verbose,
    Debug,
    Information,
    Warning,
    Error,
    Fatal
}

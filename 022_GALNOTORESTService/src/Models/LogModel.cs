/*
 * Log entry payload with a file name, text and severity level.
 */
namespace GALNOTO.REST.Service.Models;

public class LogModel()
{
    public string FileName { get; set; }
    public string Info { get; set; }
    public ELogLevel Level { get; set; }
}

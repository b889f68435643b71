/*
 * Contract for listing log files as FileInfo entries and for clearing the logs.
 */
namespace GALNOTO.ServiceManager.Service.Services.Logs
{
    public interface ILogsService
    {
        IEnumerable<FileInfo> GetLogs();
        void ClearLogs();
    }
}

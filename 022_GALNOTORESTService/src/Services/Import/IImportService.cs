/*
 * Asynchronous project import from a file path under a request Guid, plus a read-only IsImporting
 * flag.
 */
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.Import
{
    public interface IImportService
    {
        Task<ProjectImportResult> Import(string filePath, Guid requestId, bool importingFromInstaller = false, string etsPassword = "");
        bool IsImporting { get; }
    }
}

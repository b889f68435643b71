/*
 * Pairs a project import outcome with an update flag, which is false when the constructor is
 * called without it.
 */
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Models
{
    public class ProjectImportResult
    {
        public EImportResult ImportResult { get; set; }
        public bool IsUpdate { get; set; }

        public ProjectImportResult(EImportResult importResult, bool isUpdate = false)
        {
            ImportResult = importResult;
            IsUpdate = isUpdate;
        }
    }
}

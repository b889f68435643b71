using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.Models
{
    /// <summary>
    /// Answer of the project import (declared nowhere in the first commit; written from ProjectsController): the
    /// result, and on success the imported project and whether it updated one already stored.
    /// </summary>
    public class ImportResultDTO
    {
        public EImportResult ImportResult { get; set; }

        public ProjectViewModel Project { get; set; }

        public bool IsUpdate { get; set; }

        public ImportResultDTO(EImportResult importResult, ProjectViewModel project = null, bool isUpdate = false)
        {
            ImportResult = importResult;
            Project = project;
            IsUpdate = isUpdate;
        }
    }
}

using TaldaLor.ETS.Project.Import.Model;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;

namespace GALNOTO.REST.Service.Services.Project
{
    /// <summary>
    /// Keeps the loaded projects and the current project. Implementations are disposable, so they
    /// may hold subscriptions.
    /// </summary>
    public interface IProjectsService : IDisposable
    {
        /// <summary>
        /// Is fired when a new project was set as the current project.
        /// </summary>
        event EventHandler CurrentProjectChanged;

        /// <summary>
        /// The current active project.
        /// </summary>
        ProjectModel Current { get; set; }

        /// <summary>
        /// Imports a projects data.
        /// </summary>
        /// <param name="data">The ETS project data.</param>
        ProjectModel ImportProjectData(EtsProjectData data, bool isETSParsingEnabled);

        /// <summary>
        /// Gets a project by id.
        /// </summary>
        /// <param name="id">The id of the project to get.</param>
        ProjectModel GetProject(int id);

        /// <summary>
        /// The loaded projects.
        /// </summary>
        IEnumerable<ProjectModel> Projects { get; }
        
        /// <summary>
        /// Updates project.
        /// </summary>
        ProjectModel UpdateProjectInfo(ProjectViewModel project, Guid requestId = default);

        /// <summary>
        /// Deletes a project.
        /// </summary>
        /// <param name="id">The id of the project to delete.</param>
        ProjectModel DeleteProject(int id, Guid requestId = default);
        
        /// <summary>
        /// Fills Projects from storage.
        /// </summary>
        void LoadProjects();

        /// <summary>
        /// Puts the project addresses in order.
        /// </summary>
        void SortAddresses();        

        /// <summary>
        /// True while an import is in progress. Callers can check it to avoid starting work at the
        /// same time.
        /// </summary>
        bool IsImporting { get; }
    }
}

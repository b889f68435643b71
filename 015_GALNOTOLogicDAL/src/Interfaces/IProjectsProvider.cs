/*
 * Declares asynchronous reading and replacing of the current GalnoTo project.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Interfaces;

public interface IProjectsProvider {
    Task<GalnoTo> GetCurrentProject();
    Task SetCurrentProject(GalnoTo currentProject);
}

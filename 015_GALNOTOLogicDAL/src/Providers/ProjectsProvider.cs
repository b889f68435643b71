/*
 * Reads and sets the current project, opening a new database context on each call. Setting adds
 * the project if it is unknown, then marks it as the only current row.
 */
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Providers;

public class ProjectsProvider : IProjectsProvider
{
    public async Task<GalnoTo?> GetCurrentProject()
    {
        using var context = new YouviLogicDbContext();

        var currentProject = await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent);

        return currentProject is null
            ? null
            : new GalnoTo { Id = currentProject.GalnoToId, Name = currentProject.Name ??= string.Empty };
    }

    public async Task SetCurrentProject(GalnoTo currentProject)
    {
        using var context = new YouviLogicDbContext();

        var project = await context.Projects.FirstOrDefaultAsync(p => p.GalnoToId == currentProject.Id);

        if (project is null)
        {
            await context.Projects.AddAsync(new Project { GalnoToId = currentProject.Id, Name = currentProject.Name, IsCurrent = true });
        }

        // The `{0}` placeholder is sent as a parameter. The update sets the flag on the matching
        // row and clears it on every other row.
        const string sql = @"
                UPDATE projects SET IsCurrent = CASE
                WHEN GalnoToId = {0} THEN 1
                ELSE 0
                END;
            ";

        // This runs at once, before `SaveChangesAsync`, so a row added above is not yet in the
        // table. That row is inserted afterwards with `IsCurrent` already true.
        await context.Database.ExecuteSqlRawAsync(sql, currentProject.Id);

        await context.SaveChangesAsync();
    }
}

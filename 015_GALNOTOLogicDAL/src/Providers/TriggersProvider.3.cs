/*
 * Reads the trigger definitions of the project flagged as current and turns each stored row into a
 * trigger object through CreateTriggerInstance. Each method opens its own YouviLogicDbContext,
 * which is disposed when the method returns. Each method then finds the current project and
 * filters trigger rows by that project's Id through their Trigger navigation. Sunset and sunrise
 * triggers are fetched singly, while KNX telegram and timer triggers come back as lists.
 */
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;

namespace GALNOTO.Logic.DAL.Providers
{
    public partial class TriggersProvider : ITriggersProvider
    {
        public async Task<(SunsetTrigger? Sunset, SunriseTrigger? Sunrise)> GetAstroTriggersAsync()
        {
            using var context = new YouviLogicDbContext();

            // Only the first project with IsCurrent set is used; if several are flagged, database
            // order decides which one.
            var project = await context.Projects.FirstOrDefaultAsync(x => x.IsCurrent);

            if (project == null)
            {
                // With no current project the caller gets a pair of nulls instead of an exception.
                return (null, null);
            }

            // This query runs synchronously and without Include, so the Trigger navigation is
            // loaded explicitly before conversion.
            var model = context.AstroTriggers
                .FirstOrDefault(x => x.Trigger.ProjectId == project.Id && x.Trigger.Type == TriggerType.Sunset);
            if (model != null)
            {
                context.Entry(model).Reference(x => x.Trigger).Load();
            }
            SunsetTrigger? sunset = model != null ? (SunsetTrigger?)CreateTriggerInstance(model) : null;

            // Reuses the variable for the sunrise lookup; the sunset row has already been
            // converted.
            model = context.AstroTriggers
                .FirstOrDefault(x => x.Trigger.ProjectId == project.Id && x.Trigger.Type == TriggerType.Sunrise);
            if (model != null)
            {
                context.Entry(model).Reference(x => x.Trigger).Load();
            }
            SunriseTrigger? sunrise = model != null ? (SunriseTrigger?)CreateTriggerInstance(model) : null;

            return (sunset, sunrise);
        }

        public async Task<ICollection<KNXTelegramTrigger>> GetAllKNXTelegramTriggersAsync()
        {
            using var context = new YouviLogicDbContext();

            var project = await context.Projects.FirstOrDefaultAsync(x => x.IsCurrent);

            if (project == null)
            {
                return new List<KNXTelegramTrigger>();
            }

            // Include pulls each row's Trigger in the same query, so CreateTriggerInstance
            // receives it populated.
            return await context.KNXTelegramTriggers
                .Where(x => x.Trigger.ProjectId == project.Id)
                .Include(q => q.Trigger)
                .Select(r => CreateTriggerInstance(r))
                .ToListAsync();
        }

        public async Task<ICollection<TimerTrigger>> GetAllTimerTriggersAsync()
        {
            using var context = new YouviLogicDbContext();

            var project = await context.Projects.FirstOrDefaultAsync(x => x.IsCurrent);

            return await context.TimerTriggers
                .Where(x => x.Trigger.ProjectId == project.Id)
                .Include(q => q.Trigger)
                .Select(r => CreateTriggerInstance(r))
                .ToListAsync();
        }
    }
}

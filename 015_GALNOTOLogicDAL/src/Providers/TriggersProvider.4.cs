/*
 * Reads trigger rows from the database and turns them into domain trigger objects, opening a fresh
 * database context in each call. GetById is the core: it finds the row, loads only the related
 * detail row its type needs, and builds the matching trigger, either directly or through the
 * CreateTriggerInstance overloads. The project-wide queries first look up the project flagged as
 * current. They then either rebuild every trigger through GetById or project timer rows straight
 * into timer triggers.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Translations;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Extensions;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using Device = GALNOTO.Logic.Domain.Model.Devices.Device;
using Project = GALNOTO.Logic.Domain.Model.Project;
using State = GALNOTO.Logic.Domain.Model.State;
using Trigger = GALNOTO.Logic.Domain.Model.Triggers.Trigger;

namespace GALNOTO.Logic.DAL.Providers;

public partial class TriggersProvider : ITriggersProvider
{
    public async Task<Trigger> GetById(int triggerId)
    {
        await using var dbContext = new Context.YouviLogicDbContext();

        // FindAsync looks up by primary key; a missing id becomes an EntityNotFoundException
        // carrying that id rather than a null result.
        var db = await dbContext.Triggers.FindAsync(triggerId);

        if (db == null)
            throw new EntityNotFoundException(BLLanguage.UnableToFindProvided.Format("Trigger"), triggerId);

        // Type checks run in this order and the first match returns, so a type covered by a
        // category check never reaches a later exact-type check; an unmatched type ends at the
        // InvalidOperationException.
        if (db.Type.IsStateTrigger())
        {

            dbContext.Entry(db).Reference(t => t.StateTrigger).Load();
            // State is loaded in a second step because StateTrigger must be loaded before its
            // State reference can be reached.
            dbContext.Entry(db.StateTrigger).Reference(s => s.State).Load();

            return new StateValueChangedTrigger(db.Id, db.Name,
                Mapper.Map<State>(db.StateTrigger.State),
                db.StateTrigger.CheckValue);

        }

        if (db.Type.IsDeviceTrigger())
        {
            dbContext.Entry(db).Reference(t => t.DeviceTrigger).Load();
            return CreateTriggerInstance(db.DeviceTrigger, db.DeviceTrigger.DeviceId);
        }

        if (db.Type.IsTimerTrigger())
        {
            dbContext.Entry(db).Reference(t => t.Timer).Load();
            return CreateTriggerInstance(db.Timer);
        }

        if (db.Type.IsAstroTrigger())
        {
            dbContext.Entry(db).Reference(t => t.AstroTrigger).Load();
            return CreateTriggerInstance(db.AstroTrigger);
        }

        if (db.Type == ETriggerType.SunriseTrigger)
        {
            dbContext.Entry(db).Reference(t => t.AstroTrigger).Load();
            return new SunriseTrigger(db.Id, db.Name, db.AstroTrigger.Longitude, db.AstroTrigger.Latitude);
        }

        if (db.Type == ETriggerType.HttpTrigger)
        {
            // HTTP triggers have no detail row to load, so only id and name are used.
            return new HttpTrigger(db.Id, db.Name);
        }

        if (db.Type == ETriggerType.KNXTelegramTrigger)
        {
            dbContext.Entry(db).Reference(t => t.KNXTelegramTrigger).Load();
            return CreateTriggerInstance(db.KNXTelegramTrigger);
        }

        throw new InvalidOperationException(
            $"{BLLanguage.UnableToDetermineTriggerInstance}: {db.Type}");
    }

    public async Task<ICollection<Trigger>> GetAllFromCurrentProject()
    {
        await using var dbContext = new Context.YouviLogicDbContext();

        // Both project queries expect a project flagged IsCurrent, since the filter reads
        // project.Id.
        var project = await dbContext.Projects.FirstOrDefaultAsync(x => x.IsCurrent);

        ICollection<Trigger> result = new List<Trigger>();

        // Each trigger is rebuilt by GetById, which opens its own context and runs its own queries
        // per row.
        foreach (var trigger in await dbContext.Triggers.Where(x => x.ProjectId == project.Id).Include(x => x.DeviceTrigger).ToListAsync())
            result.Add(await GetById(trigger.Id));

        return result;
    }

    public async Task<ICollection<TimerTrigger>> GetAllTimerFromCurrentProject()
    {
        await using var dbContext = new Context.YouviLogicDbContext();

        var project = await dbContext.Projects.FirstOrDefaultAsync(x => x.IsCurrent);

        // Include loads each timer's parent Trigger with it, and CreateTriggerInstance in the
        // final Select runs on each loaded timer.
        return await dbContext.Timers.Where(x => x.Trigger.ProjectId == project.Id).Include(x => x.Trigger).Select(x => CreateTriggerInstance(x)).ToListAsync();
    }
}

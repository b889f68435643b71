/*
 * Maps trigger rows in the EF Core context to domain trigger objects and writes domain triggers
 * back as rows. Reads usually start from the project flagged IsCurrent and rebuild each trigger
 * through LoadTrigger, which uses GetTriggerInstance to pick the domain class from the stored
 * TriggerType and then lets that object fill itself via LoadDbData. Create does the reverse: it
 * saves a base trigger row with an optional date range and execution, then adds one detail row for
 * the concrete trigger kind. Every method opens its own context, and several domain triggers
 * receive this provider so they can call back into it.
 */
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using GALNOTO.Logic.DAL.Extensions;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Position;
using GALNOTO.Logic.Domain.Triggers;
using GALNOTO.Logic.Domain.Triggers.Position;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;

namespace GALNOTO.Logic.DAL.Providers;

public partial class TriggersProvider : ITriggersProvider
{
    /// <summary>
    /// Collects the triggers of the current project by rebuilding each stored row through
    /// LoadTrigger; with no current project the result is an empty list.
    /// </summary>
    public async Task<ICollection<Domain.Model.Triggers.Trigger>> GetTriggers(
        GALNOTO.Logic.Domain.Triggers.TriggerType triggerType)
    {
        var result = new List<Domain.Model.Triggers.Trigger>();

        using var db = new GalnotoLogicDbContext();

        var project = await db.Projects
            .FirstOrDefaultAsync(m => m.IsCurrent == true);

        // No project flagged as current returns the empty list instead of throwing.
        if (project?.Id is null)
        {
            return result;
        }


        // The rows are read into a list first, so the loop's awaited LoadTrigger calls, each on
        // its own context, do not run while this query is still being enumerated.
        var dbTriggers = await db.Triggers
            .Where(b => b.Project.Id == project.Id)
            .ToListAsync();
        foreach (var dbTrigger in dbTriggers)
        {
            // LoadTrigger throws for a missing row or an unknown trigger type; such a trigger is
            // logged and skipped, so the result holds only triggers that loaded.
            try
            {
                result.Add(await LoadTrigger(dbTrigger.Id));
            }
            catch (Exception e)
            {
                Log.Warn($@"Skip trigger {dbTrigger.Id} -{dbTrigger.Name}", e);
            }
        }

        return result;
    }


    /// <summary>
    /// Returns one trigger for each stored link between the given device id and a trigger; a device
    /// with no links yields an empty list.
    /// </summary>
    public async Task<ICollection<DeviceValueChangedTrigger>>
        GetTriggers(Guid deviceId)
    {
        using var db = new GalnotoLogicDbContext();

        var dbTriggers = await db.DeviceTriggers
            .Where(b => b.DeviceId == deviceId)
            .Include(a => a.Trigger)
            .Select(a => CreateTriggerInstance(a, deviceId))
            .ToListAsync();

        return dbTriggers;
    }

    /// <summary>
    /// Builds a StateValueChangedTrigger from each link row's compare operator and its linked
    /// trigger id, passing this provider; a state with no links yields an empty list.
    /// </summary>
    public async Task<ICollection<StateValueChangedTrigger>> GetTriggersByState(
        Domain.Model.State state)
    {
        using var db = new GalnotoLogicDbContext();

        var dbTriggerStates = await db.StateTriggers
            .Where(b => b.State.Id == state.Id)
            .Include(a => a.Trigger)
            .Select(c => new StateValueChangedTrigger(this, c.CompareOperatorId, c.Trigger.Id))
            .ToListAsync();

        return dbTriggerStates;
    }


    // get sunset and sunrise triggers of current project
    public async Task<(SunsetTrigger, SunriseTrigger)> GetAstroTriggers(double lat, double lon)
    {
        // Either value can still be null when it is returned, because a trigger is only set when a
        // stored row exists for it.
        SunriseTrigger sunriseTrigger = null;
        SunsetTrigger sunsetTrigger = null;

        using var db = new GalnotoLogicDbContext();

        var project = await db.Projects
            .FirstOrDefaultAsync(m => m.IsCurrent == true);

        if (project?.Id is null)
        {
            return (sunsetTrigger, sunriseTrigger);
        }


        AstroTrigger sunriseDbTrigger = null;
        AstroTrigger sunsetDbTrigger = null;
        // Coordinates are matched by exact double equality, so lat and lon must equal the stored
        // values bit for bit to be found here.
        var dbTriggers = await db.AstroTriggers
            .Where(b => b.Latitude == lat && b.Longitude == lon)
            .Where(b => b.Project.Id == project.Id)
            .ToListAsync();
        foreach (var dbTrigger in dbTriggers)
        {
            // The execution type of the row decides which slot it fills; when several rows of one
            // kind match, the last one that loads successfully wins.
            if (dbTrigger.Execution.ExecutionType == ExecutionType.Sunrise)
            {
                try
                {
                    var trigger = await LoadTrigger(dbTrigger.Id);
                    // A failed load or a failed cast is caught below and logged, so sunriseTrigger
                    // stays null and the fallback further down can apply.
                    sunriseTrigger = (SunriseTrigger)trigger;

                    // The row is recorded only after a successful load, so the lookup below runs
                    // whenever no sunrise trigger loaded at these coordinates.
                    sunriseDbTrigger = dbTrigger;
                }
                catch (Exception e)
                {
                    Log.Warn($@"Skip trigger {dbTrigger.Id} -{dbTrigger.Name}", e);
                }
            }

            if (dbTrigger.Execution.ExecutionType == ExecutionType.Sunset)
            {
                try
                {
                    var trigger = await LoadTrigger(dbTrigger.Id);
                    sunsetTrigger = (SunsetTrigger)trigger;

                    sunsetDbTrigger = dbTrigger;
                }
                catch (Exception e)
                {
                    Log.Warn($@"Skip trigger {dbTrigger.Id} -{dbTrigger.Name}", e);
                }
            }
        }

        // This lookup ignores coordinates and takes any sunrise row of the current project.
        if (sunriseDbTrigger == null)
        {
            sunriseDbTrigger = await db.AstroTriggers.FirstOrDefaultAsync(a => a.Execution.ExecutionType == ExecutionType.Sunrise && a.Project.Id == project.Id);
        }

        if (sunriseTrigger == null && sunriseDbTrigger != null)
        {
            // When no stored trigger at these coordinates loaded, the first sunrise row of the
            // current project is moved to lat/lon rather than a new row created; with no such row
            // nothing is changed.
            sunriseDbTrigger.Latitude = lat;
            sunriseDbTrigger.Longitude = lon;

            var executionId = await db.Executions.CountAsync();
            // Only Condition and ExecutionType are carried over to the new execution row, which
            // then replaces the one the astro row pointed to.
            var execution = new Model.Executions.Execution
            {
                Condition = sunriseDbTrigger.Execution.Condition,
                ExecutionType = sunriseDbTrigger.Execution.ExecutionType,
            };

            db.Executions.Add(execution);

            sunriseDbTrigger.Execution = execution;

            // One save writes the moved coordinates, the new execution row and the repointed link
            // together.
            await db.SaveChangesAsync();

            // The returned trigger is built directly instead of through LoadTrigger, with zeros
            // for the first two numeric arguments and LastSendOperationDate set to year 1, the
            // smallest DateTime value.
            sunriseTrigger = new SunriseTrigger(this, 0, 0, sunriseDbTrigger.Latitude, sunriseDbTrigger.Longitude)
            {
                LastSendOperationDate = new DateTime(1, 1, 1, 0, 0, 0)
            };
        }

        // Mirrors the sunrise lookup: any sunset row of the current project, regardless of
        // coordinates.
        if (sunsetDbTrigger == null)
        {
            sunsetDbTrigger = await db.AstroTriggers.FirstOrDefaultAsync(a => a.Execution.ExecutionType == ExecutionType.Sunset && a.Project.Id == project.Id);
        }

        if (sunsetTrigger == null && sunsetDbTrigger != null)
        {
            // Same fallback as for sunrise: the first sunset row of the current project is moved
            // to these coordinates; with no such row nothing is changed.
            sunsetDbTrigger.Latitude = lat;
            sunsetDbTrigger.Longitude = lon;

            // As for sunrise, only Condition and ExecutionType are copied into the new execution
            // row before the save.
            var executionId = await db.Executions.CountAsync();
            var execution = new Model.Executions.Execution
            {
                Condition = sunsetDbTrigger.Execution.Condition,
                ExecutionType = sunsetDbTrigger.Execution.ExecutionType,
            };

            db.Executions.Add(execution);

            sunsetDbTrigger.Execution = execution;

            await db.SaveChangesAsync();

            sunsetTrigger = new SunsetTrigger(this, 0, 0, sunsetDbTrigger.Latitude, sunsetDbTrigger.Longitude)
            {
                LastSendOperationDate = new DateTime(1, 1, 1, 0, 0, 0)
            };
        }

        // The tuple order is sunset first, then sunrise, so callers must destructure in that
        // order.
        return (sunsetTrigger, sunriseTrigger);
    }

    /// <summary>
    /// Rebuilds one domain trigger by id: the row is read with its execution, GetTriggerInstance
    /// picks the class from TriggerType, and LoadDbData then fills the type-specific data from that
    /// row.
    /// </summary>
    public async Task<Domain.Model.Triggers.Trigger> LoadTrigger(int triggerId)
    {
        using var db = new GalnotoLogicDbContext();

        var dbTrigger = await db.Triggers
            .Include(a => a.Execution)
            .FirstOrDefaultAsync(m => m.Id == triggerId);

        if (dbTrigger is null)
        {
            // A missing id throws, and callers such as GetTriggers rely on this to skip the
            // trigger.
            throw new Exception($"Trigger not found! Id: {triggerId}");
        }

        var trigger = GetTriggerInstance(dbTrigger.TriggerType, dbTrigger.Name, dbTrigger.Id, dbTrigger.Project.Id);

        await trigger.LoadDbData(dbTrigger);

        return trigger;
    }

    /// <summary>
    /// Links a trigger to a state: an existing link for the trigger only has its State repointed,
    /// otherwise a new link is added; a trigger or state id that matches no row leaves that
    /// navigation null.
    /// </summary>
    public async Task AddOnVauesChangedToStateLink(GALNOTO.Logic.Domain.Model.Triggers.Trigger trigger, Domain.Model.State state)
    {
        GalnotoLogicDbContext db = new GalnotoLogicDbContext();

        var dbTrigger = await db.StateTriggers.FirstOrDefaultAsync(a => a.Trigger.Id == trigger.Id);

        if (dbTrigger == null)
        {
            dbTrigger = new Model.Triggers.StateTrigger()
            {
                Trigger = await db.Triggers.FirstOrDefaultAsync(m => m.Id == trigger.Id),
                State = await db.States.FirstOrDefaultAsync(a => a.Id == state.Id)
            };

            await db.StateTriggers.AddAsync(dbTrigger);
        }
        else
        {
            dbTrigger.State = await db.States.FirstOrDefaultAsync(a => a.Id == state.Id);
        }

        await db.SaveChangesAsync();
    }


    /// <summary>
    /// Saves a new domain trigger and returns the generated id; the project is null when no project
    /// is flagged current.
    /// </summary>
    public async Task<int> Create(GALNOTO.Logic.Domain.Model.Triggers.Trigger trigger)
    {
        GalnotoLogicDbContext db = new GalnotoLogicDbContext();

        GALNOTO.Logic.DAL.Model.Project dbProject = await db.Projects.FirstOrDefaultAsync(m => m.IsCurrent == true);

        Model.Triggers.DateRange dbDateRange = null;
        Model.Executions.Execution dbExecution = null;

        // The date range and execution rows are created only when the domain trigger carries them;
        // otherwise the navigations stay null.
        if (trigger.Range != null)
            dbDateRange = new Model.Triggers.DateRange()
            {
                DateFrom = trigger.Range.DateFrom,
                DateTo = trigger.Range.DateTo,
            };

        if (trigger.Execution != null)
            dbExecution = new Model.Executions.Execution()
            {
                ExecutionType = trigger.Execution.ExecutionType,
                Condition = trigger.Execution.Condition,
                BreakOnFirstCondition = trigger.Execution.BreakOnFirstCondition
            };

        var dbTrigger = new GALNOTO.Logic.DAL.Model.Triggers.Trigger()
        {
            Name = trigger.Name,
            Description = trigger.Description,
            Project = dbProject,
            TriggerType = trigger.TriggerType,
            DateRange = dbDateRange,
            Execution = dbExecution
        };

        db.Triggers.Add(dbTrigger);
        // The base row is saved first; a trigger matching none of the branches below, such as a
        // time interval or schedule trigger, keeps only this row with its range and execution.
        await db.SaveChangesAsync();


        // get db model and save
        if (trigger is DeviceValueChangedTrigger)
        {
            var src = trigger as DeviceValueChangedTrigger;
            db.DeviceTriggers.Add(new GALNOTO.Logic.DAL.Model.Triggers.DeviceTrigger()
            {
                CompareOperatorId = (int)src.CompareOperator,
                CompareValue1 = src.CompareValue1,
                CompareValue2 = src.CompareValue2,
                DeviceId = src.DeviceId,
                Trigger = dbTrigger
            });
        }

        else if (trigger is StateValueChangedTrigger)
        {
            var src = trigger as StateValueChangedTrigger;
            db.StateTriggers.Add(new StateTrigger()
            {
                CompareOperatorId = (int)src.CompareOperator,
                State = await db.States.FirstOrDefaultAsync(m => m.Id == src.StateId),
                Trigger = dbTrigger
            });
        }

        else if (trigger is GeoLocationChangedTrigger)
        {
            var src = trigger as GeoLocationChangedTrigger;
            var dbTP = new GeoLocationTrigger()
            {
                Radius = src.Radius,
                Trigger = dbTrigger,
                Latitude = src.Latitude,
                Longitude = src.Longitude
            };
            db.GeoLocationTriggers.Add(dbTP);
        }

        else if (trigger is PositionChangedTrigger)
        {
            var src = trigger as PositionChangedTrigger;
            var dbTP = new TriggerPosition()
            {
                PositionTriggerFunctionType = src.Type,
                OperandId = src.Operand?.Id,
                Trigger = dbTrigger
            };
            db.TriggerPositions.Add(dbTP);
        }

        else if (trigger is SunsetTrigger || trigger is SunriseTrigger)
        {
            // Both astro kinds share one table, told apart by AstroTriggerFunctionType.
            if (trigger is SunsetTrigger)
            {
                var src = trigger as SunsetTrigger;

                var dbSt = new AstroTrigger()
                {
                    Latitude = src.Latitude,
                    Longitude = src.Longitude,
                    AstroTriggerFunctionType = AstroTriggerFunctionType.Sunset,
                    Trigger = dbTrigger
                };
                db.AstroTriggers.Add(dbSt);
            }
            else
            {
                var src = trigger as SunriseTrigger;

                var dbSt = new AstroTrigger()
                {
                    Latitude = src.Latitude,
                    Longitude = src.Longitude,
                    AstroTriggerFunctionType = AstroTriggerFunctionType.Sunrise,
                    Trigger = dbTrigger
                };
                db.AstroTriggers.Add(dbSt);
            }
        }


        // The second save writes the detail row, which references the already saved base row
        // through its navigation.
        await db.SaveChangesAsync();


        return dbTrigger.Id;
    }


    public Task Delete(GALNOTO.Logic.Domain.Model.Triggers.Trigger trigger)
    {
        Log.Verbose($">> Delete {trigger.Id}");

        GalnotoLogicDbContext context = new GalnotoLogicDbContext();

        return Task.CompletedTask;
    }


    /// <summary>
    /// Maps a stored TriggerType to a fresh domain object carrying name, id and project id;
    /// geo-location, position, sunrise and sunset triggers also get this provider.
    /// </summary>
    private Domain.Model.Triggers.Trigger
        GetTriggerInstance(GALNOTO.Logic.Domain.Triggers.TriggerType triggerType, string name, int id, int projectId)
    {
        switch (triggerType)
        {
            case TriggerType.TimeInterval:
                return new TimeIntervalTrigger(name, id, projectId);
            case TriggerType.TimeSchedule:
                return new TimeSchedulerTrigger(name, id, projectId);
            case TriggerType.GeoLocationChanged:
                return new GeoLocationChangedTrigger(this, name, id, projectId);

            case TriggerType.DeviceValueChanged:
                return new DeviceValueChangedTrigger(name, id, projectId);

            case TriggerType.StateValueChanged:
                return new StateValueChangedTrigger(name, id, projectId);

            case TriggerType.PositionChanged:
                return new PositionChangedTrigger(this, name, id, projectId);

            case TriggerType.Sunrise:
                return new SunriseTrigger(this, name, id, projectId);

            case TriggerType.Sunset:
                return new SunsetTrigger(this, name, id, projectId);
        }

        // Reached only by a TriggerType value that no case handles, which makes LoadTrigger fail
        // for that row.
        throw new Exception(@$"Unknown triggertype: {triggerType}");
    }

    /// <summary>
    /// Loads every time-interval and time-schedule trigger, not limited to the current project;
    /// unlike GetTriggers, a failing LoadTrigger here ends the whole call.
    /// </summary>
    public async Task<ICollection<GALNOTO.Logic.Domain.Model.Triggers.Trigger>> GetIddleTriggers()
    {
        GalnotoLogicDbContext db = new GalnotoLogicDbContext();

        var triggers = await db.Triggers
            .Where(a => a.TriggerType == TriggerType.TimeInterval ||
                        a.TriggerType == TriggerType.TimeSchedule)
            .ToListAsync();
        var viewList = new List<GALNOTO.Logic.Domain.Model.Triggers.Trigger>();
        foreach (var trigger in triggers)
        {
            var id = trigger.Id;
            var instance = await LoadTrigger(id);
            viewList.Add(instance);
        }

        return viewList;
    }
}

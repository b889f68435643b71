/*
 * Reads trigger rows from YouviLogicDbContext and turns each one into a domain trigger object.
 * Every public method opens its own context and disposes it on return, so no database state is
 * kept between calls. Project-wide loads first look up a project with IsCurrent set and give back
 * empty results when there is none. WithDetails eagerly loads every detail navigation, and
 * CreateTriggerInstance then reads the detail that matches the row's Type. The save and update
 * methods hand their work to the class's creation and update methods.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using Trigger = GALNOTO.Logic.Domain.Model.Triggers.Trigger;
using DatabaseTrigger = GALNOTO.Logic.DAL.Model.Triggers.Trigger;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;

namespace GALNOTO.Logic.DAL.Providers;

/// <summary>
/// The loading side of the trigger storage, against YouviLogicDbContext (the other pieces hold delete, KNX loading,
/// creation and update); triggers are read from the current project.
/// </summary>
public partial class TriggersProvider
{
    /// <summary>
    /// Maps the database State entity to the domain State when state triggers are built.
    /// </summary>
    private readonly IMapper _mapper;

    public TriggersProvider(IMapper mapper)
    {
        _mapper = mapper;
    }

    /// <summary>
    /// Returns an empty list when no project is current. Otherwise it loads that project's triggers
    /// with all details and converts each one. A row with an unknown Type throws ArgumentException,
    /// which fails the whole load.
    /// </summary>
    public async Task<ICollection<Trigger>> LoadTriggers()
    {
        using var ctx = new YouviLogicDbContext();
        // Nothing here orders the rows, so if several projects have IsCurrent set, the one the
        // database returns first is used.
        var project = await ctx.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
        if (project == null)
            return new List<Trigger>();

        // The ProjectId filter runs in the database, and the Includes still load the details of
        // every matching trigger.
        var triggers = await WithDetails(ctx).Where(t => t.ProjectId == project.Id).ToListAsync();
        return triggers.Select(CreateTriggerInstance).ToList();
    }

    /// <summary>
    /// Unlike the list loads, this does not filter by current project, so any stored id resolves. A
    /// missing id throws EntityNotFoundException carrying "Trigger" and the id.
    /// </summary>
    public async Task<Trigger> LoadTrigger(int id)
    {
        using var ctx = new YouviLogicDbContext();
        var trigger = await WithDetails(ctx).FirstOrDefaultAsync(t => t.Id == id);
        if (trigger == null)
            throw new EntityNotFoundException("Trigger", id);

        return CreateTriggerInstance(trigger);
    }

    /// <summary>
    /// Matches on state.Id only, across all projects. Trigger is included for the name and State
    /// for the mapper in CreateStateTriggerInstance.
    /// </summary>
    public async Task<ICollection<StateValueChangedTrigger>> LoadTriggersForState(State state)
    {
        using var ctx = new YouviLogicDbContext();
        var triggers = await ctx.StateTriggers.Where(s => s.StateId == state.Id)
            .Include(s => s.Trigger).Include(s => s.State).ToListAsync();
        return triggers.Select(CreateStateTriggerInstance).ToList();
    }

    /// <summary>
    /// DeviceId is passed next to the row, the same way the Type dispatch calls this overload.
    /// </summary>
    public async Task<ICollection<DeviceValueChangedTrigger>> LoadTriggersForDevice(Guid deviceId)
    {
        using var ctx = new YouviLogicDbContext();
        var triggers = await ctx.DeviceTriggers.Where(d => d.DeviceId == deviceId).Include(d => d.Trigger).ToListAsync();
        return triggers.Select(d => CreateTriggerInstance(d, d.DeviceId)).ToList();
    }

    /// <summary>
    /// Starts from the Timers table, so only triggers that have a timer row come back. Trigger must
    /// be included because the timer conversion switches on t.Trigger.Type.
    /// </summary>
    public async Task<ICollection<TimerTrigger>> LoadTimerTriggers()
    {
        using var ctx = new YouviLogicDbContext();
        var project = await ctx.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
        if (project == null)
            return new List<TimerTrigger>();

        var timers = await ctx.Timers.Include(t => t.Trigger).Where(t => t.Trigger.ProjectId == project.Id).ToListAsync();
        return timers.Select(CreateTriggerInstance).ToList();
    }

    /// <summary>
    /// Returns (null, null) when no project is current. Otherwise each slot holds the first row of
    /// that type, or null if there is none, and any extra rows of the same type are ignored.
    /// </summary>
    public async Task<(SunsetTrigger sunset, SunriseTrigger? sunrise)> LoadAstroTriggers()
    {
        using var ctx = new YouviLogicDbContext();
        var project = await ctx.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
        if (project == null)
            return (null, null);

        var astroTriggers = await ctx.AstroTriggers.Include(a => a.Trigger).Where(a => a.Trigger.ProjectId == project.Id).ToListAsync();
        // For example, rows [Sunrise id 5, Sunset id 7] give sunset from row 7 and sunrise from
        // row 5.
        var sunset = astroTriggers.FirstOrDefault(a => a.Trigger.Type == ETriggerType.Sunset);
        var sunrise = astroTriggers.FirstOrDefault(a => a.Trigger.Type == ETriggerType.Sunrise);
        // The overload returns the base Trigger type. If the built object is not of the cast type,
        // the cast throws InvalidCastException.
        return (sunset == null ? null : (SunsetTrigger)CreateTriggerInstance(sunset),
                sunrise == null ? null : (SunriseTrigger)CreateTriggerInstance(sunrise));
    }

    public Task<Trigger> SaveTrigger(Trigger newTrigger) => CreateTriggerAsync(newTrigger);

    /// <summary>
    /// The arguments are passed on in a different order: coordinates first, then sunset and
    /// sunrise.
    /// </summary>
    public Task<(SunsetTrigger sunset, SunriseTrigger? sunrise)> SaveAstroTriggers(SunsetTrigger sunset, SunriseTrigger sunrise, double longitude, double latitude)
        => CreateAstroTriggerAsync(longitude, latitude, sunset, sunrise);

    public async Task<(SunsetTrigger? sunset, SunriseTrigger? sunrise)> UpdateAstroTriggers(Location newLocation)
        => await CreateOrUpdateAstroTriggers(newLocation);

    private Task UpdateAstroTrigger(Domain.Model.Triggers.Astro.AstroTrigger astroTrigger, Location location)
        => UpdateAstroTriggerAsync(astroTrigger, location);

    /// <summary>
    /// If a new detail table is added, it needs an Include here. Otherwise its navigation is null
    /// when CreateTriggerInstance reads it. Details that do not match a row's Type simply stay
    /// null.
    /// </summary>
    private static IQueryable<DatabaseTrigger> WithDetails(YouviLogicDbContext ctx) =>
        ctx.Triggers
            .Include(t => t.Timer)
            .Include(t => t.DeviceTrigger)
            .Include(t => t.StateTrigger).ThenInclude(s => s.State)
            .Include(t => t.AstroTrigger)
            .Include(t => t.KNXTelegramTrigger);

    /// <summary>
    /// Maps each Type to the detail navigation that carries its parameters. All five timer kinds
    /// share the Timer row, and both astro kinds share the AstroTrigger row.
    /// </summary>
    private Trigger CreateTriggerInstance(DatabaseTrigger t)
    {
        switch (t.Type)
        {
            case ETriggerType.DateTimeTimer:
            case ETriggerType.DailyTimer:
            case ETriggerType.MonthlyTimer:
            case ETriggerType.YearlyTimer:
            case ETriggerType.IntervalTimer:
                // Timer.Trigger is set by EF relationship fix-up because the Trigger row is
                // tracked in the same context.
                return CreateTriggerInstance(t.Timer);
            case ETriggerType.DeviceAnyValueChanged:
            case ETriggerType.DevicePropertyValueChanged:
            case ETriggerType.DevicePropertyValueChangedTo:
                return CreateTriggerInstance(t.DeviceTrigger, t.DeviceTrigger.DeviceId);
            case ETriggerType.StateValueChanged:
                return CreateStateTriggerInstance(t.StateTrigger);
            case ETriggerType.Sunset:
            case ETriggerType.Sunrise:
                return CreateTriggerInstance(t.AstroTrigger);
            case ETriggerType.Http:
                // Http has no detail row, so the trigger is built from Id and Name alone.
                return new HttpTrigger(t.Id, t.Name);
            case ETriggerType.KNXTelegramCommand:
                return CreateTriggerInstance(t.KNXTelegramTrigger);
            default:
                throw new ArgumentException($"TriggerType {t.Type} is invalid.", nameof(t));
        }
    }

    /// <summary>
    /// The id comes from TriggerId, the shared key. s.Trigger and s.State must both be loaded, and
    /// both callers in this class include them.
    /// </summary>
    private StateValueChangedTrigger CreateStateTriggerInstance(StateTrigger s) =>
        new(s.TriggerId, s.Trigger.Name, _mapper.Map<State>(s.State), s.CheckValue);

    /// <summary>
    /// Each kind reads only its own columns. For example, a DailyTimer uses Time and Days and
    /// ignores DayOfMonth, Month and Interval. A null Days is passed on as null.
    /// </summary>
    private static TimerTrigger CreateTriggerInstance(Timer t) =>
        t.Trigger.Type switch
        {
            ETriggerType.DateTimeTimer => new DateTimeTrigger(t.TriggerId, t.Trigger.Name, t.Time),
            ETriggerType.DailyTimer => new DailyTrigger(t.TriggerId, t.Trigger.Name, t.Time, t.Days?.ToArray()),
            ETriggerType.MonthlyTimer => new MonthlyTrigger(t.TriggerId, t.Trigger.Name, t.Time, t.DayOfMonth),
            ETriggerType.YearlyTimer => new YearlyTrigger(t.TriggerId, t.Trigger.Name, t.Time, t.Month, t.DayOfMonth),
            ETriggerType.IntervalTimer => new TimeIntervalTrigger(t.TriggerId, t.Trigger.Name, t.Time, t.Interval),
            _ => throw new ArgumentException($"TriggerType {t.Trigger.Type} is invalid.", nameof(t))
        };
}

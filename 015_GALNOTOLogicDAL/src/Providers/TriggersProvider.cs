/*
 * Stores and reads triggers that are split across a shared Triggers table and one detail table per
 * trigger kind, converting between database entities and domain trigger objects through the
 * injected AutoMapper instance. Each public method opens its own DatabaseContext, does its reads
 * and edits, and commits once with SaveChangesAsync, so no context or tracked entity outlives a
 * call. Writes pick the detail table by pattern-matching the domain object's runtime type, while
 * reads pick it from the Type value stored on the base row. A detail row is keyed by the same Id
 * as its base row, which is how the two are joined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Triggers;
using ETriggerType = GALNOTO.Logic.Domain.Model.Triggers.ETriggerType;

namespace GALNOTO.Logic.DAL.Providers
{
    /// <summary>
    /// Keeps no database state between calls; the only field is the mapper, and every method builds
    /// and disposes its own context.
    /// </summary>
    public class TriggersProvider : ITriggersProvider
    {
        /// <summary>
        /// Holds both the entity-to-domain maps used by Map and the configuration that ProjectTo
        /// turns into SQL projections.
        /// </summary>
        private readonly IMapper _mapper;

        public TriggersProvider(IMapper mapper)
        {
            _mapper = mapper;
        }

        /// <summary>
        /// Deletes a trigger by removing its detail row or rows and then its base row, all in one
        /// SaveChangesAsync so either everything goes or nothing does.
        /// </summary>
        public async Task DeleteTrigger(int id)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();

            // LoadTrigger uses a separate context, so the object it returns is only used here to
            // learn the concrete type and Id. If no base row has this id, FirstAsync throws before
            // anything is removed.
            Domain.Model.Triggers.Trigger trigger = await LoadTrigger(id);
            switch (trigger)
            {
            // DateTimeTrigger must be tested before the TimerTrigger case below, because it is
            // returned as a TimerTrigger elsewhere and C# takes the first matching case; moving it
            // lower would send it down the timer branch.
            case Domain.Model.Triggers.Timers.DateTimeTrigger dateTimeTrigger:
                DateTimeTrigger dbDateTimeTrigger =
                    await dbContext.DateTimeTriggers.FirstAsync(_ => _.Id == dateTimeTrigger.Id);
                dbContext.DateTimeTriggers.Remove(dbDateTimeTrigger);
                break;
            // Catches the remaining timer kinds (daily, monthly, yearly and interval) without
            // telling them apart, so it probes each of the four detail tables and removes whatever
            // row shares the Id.
            case Domain.Model.Triggers.Timers.TimerTrigger timerTrigger:
                // FirstOrDefaultAsync gives null instead of throwing here, since at most one of
                // these four tables is expected to hold the row.
                DailyTrigger dbTriggerDaily = await dbContext.DailyTriggers.FirstOrDefaultAsync(_ => _.Id == timerTrigger.Id);
                if (dbTriggerDaily != null)
                {
                    dbContext.DailyTriggers.Remove(dbTriggerDaily);
                }

                MonthlyTrigger dbTriggerMonthly = await dbContext.MonthlyTriggers.FirstOrDefaultAsync(_ => _.Id == timerTrigger.Id);
                if (dbTriggerMonthly != null)
                {
                    dbContext.MonthlyTriggers.Remove(dbTriggerMonthly);
                }

                YearlyTrigger dbTriggerYearly = await dbContext.YearlyTriggers.FirstOrDefaultAsync(_ => _.Id == timerTrigger.Id);
                if (dbTriggerYearly != null)
                {
                    dbContext.YearlyTriggers.Remove(dbTriggerYearly);
                }

                TimeIntervalTrigger dbTriggerTimeInterval = await dbContext.TimeIntervalTriggers.FirstOrDefaultAsync(_ => _.Id == timerTrigger.Id);
                if (dbTriggerTimeInterval != null)
                {
                    dbContext.TimeIntervalTriggers.Remove(dbTriggerTimeInterval);
                }
                break;
            // The state, device, sunrise and sunset kinds below each map to exactly one detail
            // table.
            case Domain.Model.Triggers.StateValueChangedTrigger stateTrigger:
                WriteStateValueChangedTrigger dbStateTrigger = await dbContext.WriteStateValueChangedTriggers.FirstAsync(_ => _.Id == stateTrigger.Id);
                dbContext.WriteStateValueChangedTriggers.Remove(dbStateTrigger);
                break;
            case Domain.Model.Triggers.DeviceValueChanged.DeviceValueChangedTrigger deviceTrigger:
                InputDeviceValueChangedTrigger dbDeviceTrigger =
                    await dbContext.DeviceValueChangedTriggers.FirstAsync(_ =>
                        _.Id == deviceTrigger.Id);
                dbContext.DeviceValueChangedTriggers.Remove(dbDeviceTrigger);
                break;
            case Domain.Model.Triggers.Astro.SunriseTrigger sunriseTrigger:
                // RemoveRange over a filtered list tolerates zero rows, unlike the FirstAsync
                // lookups above, so a sunrise or sunset trigger with no detail row still gets its
                // base row deleted.
                dbContext.SunriseTriggers.RemoveRange(
                    await dbContext.SunriseTriggers.Where(_ => _.Id == sunriseTrigger.Id).ToListAsync());
                break;
            case Domain.Model.Triggers.Astro.SunsetTrigger sunsetTrigger:
                dbContext.SunsetTriggers.RemoveRange(
                    await dbContext.SunsetTriggers.Where(_ => _.Id == sunsetTrigger.Id).ToListAsync());
                break;
            }

            // The base row is removed last, after every detail row is marked, and a missing base
            // row throws here before the save.
            Trigger dbTrigger = await dbContext.Triggers.FirstAsync(_ => _.Id == id);
            dbContext.Triggers.Remove(dbTrigger);

            // Commits every removal queued above in a single call.
            await dbContext.SaveChangesAsync();
        }


        /// <summary>
        /// Inserts a new trigger as one base row plus one detail row chosen by the object's runtime
        /// type, then writes the stored Id back onto the passed-in object and returns that same
        /// instance.
        /// </summary>
        public async Task<Domain.Model.Triggers.Trigger> SaveTrigger(Domain.Model.Triggers.Trigger newTrigger)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();

            // The base row is mapped from the whole domain object; the switch below adds the
            // kind-specific columns to a second table.
            Trigger dbTrigger = _mapper.Map<Trigger>(newTrigger);
            // Added before the switch so the detail rows can take their Id from this entity.
            dbContext.Triggers.Add(dbTrigger);

            switch (newTrigger)
            {
            // Unlike DeleteTrigger, each concrete timer kind has its own case here, so the order
            // of these cases does not hide a subtype.
            case Domain.Model.Triggers.Timers.DateTimeTrigger dateTimeTrigger:
                DateTimeTrigger dbDateTimeTrigger = _mapper.Map<DateTimeTrigger>(dateTimeTrigger);
                // Gives the detail row the same Id as the base row so LoadTrigger can later find
                // it by the base row's id.
                dbDateTimeTrigger.Id = dbTrigger.Id;
                dbContext.DateTimeTriggers.Add(dbDateTimeTrigger);
                break;
            case Domain.Model.Triggers.Timers.DailyTrigger dailyTrigger:
                DailyTrigger dbTriggerDaily = _mapper.Map<DailyTrigger>(dailyTrigger);
                dbTriggerDaily.Id = dbTrigger.Id;
                dbContext.DailyTriggers.Add(dbTriggerDaily);
                break;
            case Domain.Model.Triggers.Timers.MonthlyTrigger monthlyTrigger:
                MonthlyTrigger dbTriggerMonthly = _mapper.Map<MonthlyTrigger>(monthlyTrigger);
                dbTriggerMonthly.Id = dbTrigger.Id;
                dbContext.MonthlyTriggers.Add(dbTriggerMonthly);
                break;
            case Domain.Model.Triggers.Timers.YearlyTrigger yearlyTrigger:
                YearlyTrigger dbTriggerYearly = _mapper.Map<YearlyTrigger>(yearlyTrigger);
                dbTriggerYearly.Id = dbTrigger.Id;
                dbContext.YearlyTriggers.Add(dbTriggerYearly);
                break;
            case Domain.Model.Triggers.Timers.TimeIntervalTrigger timeIntervalTrigger:
                TimeIntervalTrigger dbTriggerTimeInterval = _mapper.Map<TimeIntervalTrigger>(timeIntervalTrigger);
                dbTriggerTimeInterval.Id = dbTrigger.Id;
                dbContext.TimeIntervalTriggers.Add(dbTriggerTimeInterval);
                break;
            case Domain.Model.Triggers.StateValueChangedTrigger stateTrigger:
                WriteStateValueChangedTrigger dbStateTrigger = _mapper.Map<WriteStateValueChangedTrigger>(stateTrigger);
                dbStateTrigger.Id = dbTrigger.Id;
                dbContext.WriteStateValueChangedTriggers.Add(dbStateTrigger);
                break;
            case Domain.Model.Triggers.DeviceValueChanged.DeviceValueChangedTrigger deviceTrigger:
                InputDeviceValueChangedTrigger dbDeviceTrigger = _mapper.Map<InputDeviceValueChangedTrigger>(deviceTrigger);
                dbDeviceTrigger.Id = dbTrigger.Id;
                dbContext.DeviceValueChangedTriggers.Add(dbDeviceTrigger);
                break;
            case Domain.Model.Triggers.Astro.SunriseTrigger sunriseTrigger:
                SunriseTrigger dbSunriseTrigger = _mapper.Map<SunriseTrigger>(sunriseTrigger);
                dbSunriseTrigger.Id = dbTrigger.Id;
                dbContext.SunriseTriggers.Add(dbSunriseTrigger);
                break;
            case Domain.Model.Triggers.Astro.SunsetTrigger sunsetTrigger:
                SunsetTrigger dbSunsetTrigger = _mapper.Map<SunsetTrigger>(sunsetTrigger);
                dbSunsetTrigger.Id = dbTrigger.Id;
                dbContext.SunsetTriggers.Add(dbSunsetTrigger);
                break;
            }

            // One save inserts both rows; a type that matches none of the cases is stored with a
            // base row only.
            await dbContext.SaveChangesAsync();

            // The domain object is updated in place and returned, so callers holding newTrigger
            // see the new Id too.
            newTrigger.Id = dbTrigger.Id;
            return newTrigger;
        }

        /// <summary>
        /// Persists a sunset and sunrise pair, returned in (sunset, sunrise) order. If either
        /// argument is null, both are replaced by a fresh pair built from the given coordinates, so
        /// one supplied trigger is discarded when its partner is missing.
        /// </summary>
        public async Task<(Domain.Model.Triggers.Astro.SunsetTrigger, Domain.Model.Triggers.Astro.SunriseTrigger)> SaveAstroTriggers(Domain.Model.Triggers.Astro.SunsetTrigger sunset, Domain.Model.Triggers.Astro.SunriseTrigger sunrise, double longitude, double latitude)
        {
            if (sunrise == null || sunset == null)
            {
                (Domain.Model.Triggers.Astro.SunsetTrigger, Domain.Model.Triggers.Astro.SunriseTrigger) triggers = Domain.Model.Triggers.Astro.LocationExtensions.CreateAstroTriggers(new Domain.Model.Location(longitude, latitude));
                // CreateAstroTriggers returns (sunset, sunrise), so Item2 is the sunrise and Item1
                // the sunset.
                sunrise = triggers.Item2;
                sunset = triggers.Item1;
            }

            // Each SaveTrigger call uses its own context, so sunrise and sunset are committed
            // separately; if the sunset save fails, the sunrise row stays stored.
            sunrise.Id = (await SaveTrigger(sunrise)).Id;
            sunset.Id = (await SaveTrigger(sunset)).Id;

            return (sunset, sunrise);
        }

        /// <summary>
        /// Overwrites an existing trigger by loading its tracked base and detail entities and
        /// mapping the domain values onto them, letting the change tracker produce the UPDATE
        /// statements.
        /// </summary>
        public async Task UpdateTrigger(Domain.Model.Triggers.Trigger updatedTrigger)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();

            // FirstAsync throws if the id is unknown; nothing is created for a missing trigger.
            Trigger dbTrigger = await dbContext.Triggers.FirstAsync(_ => _.Id == updatedTrigger.Id);
            // Mapping into the tracked instance, rather than creating a new one, is what lets
            // SaveChangesAsync detect the changed columns.
            _mapper.Map(updatedTrigger, dbTrigger);

            // Each case looks up the detail row by the same Id; a trigger whose kind changed would
            // find no row in the new kind's table and throw.
            switch (updatedTrigger)
            {
            case Domain.Model.Triggers.Timers.DateTimeTrigger dateTimeTrigger:
                DateTimeTrigger dbDateTimeTrigger = await dbContext.DateTimeTriggers.FirstAsync(_ => _.Id == dateTimeTrigger.Id);
                _mapper.Map(dateTimeTrigger, dbDateTimeTrigger);
                break;
            case Domain.Model.Triggers.Timers.DailyTrigger dailyTrigger:
                DailyTrigger dbTriggerDaily = await dbContext.DailyTriggers.FirstAsync(_ => _.Id == dailyTrigger.Id);
                _mapper.Map(dailyTrigger, dbTriggerDaily);
                break;
            case Domain.Model.Triggers.Timers.MonthlyTrigger monthlyTrigger:
                MonthlyTrigger dbTriggerMonthly = await dbContext.MonthlyTriggers.FirstAsync(_ => _.Id == monthlyTrigger.Id);
                _mapper.Map(monthlyTrigger, dbTriggerMonthly);
                break;
            case Domain.Model.Triggers.Timers.YearlyTrigger yearlyTrigger:
                YearlyTrigger dbTriggerYearly = await dbContext.YearlyTriggers.FirstAsync(_ => _.Id == yearlyTrigger.Id);
                _mapper.Map(yearlyTrigger, dbTriggerYearly);
                break;
            case Domain.Model.Triggers.Timers.TimeIntervalTrigger timeIntervalTrigger:
                TimeIntervalTrigger dbTriggerTimeInterval = await dbContext.TimeIntervalTriggers.FirstAsync(_ => _.Id == timeIntervalTrigger.Id);
                _mapper.Map(timeIntervalTrigger, dbTriggerTimeInterval);
                break;
            case Domain.Model.Triggers.StateValueChangedTrigger stateTrigger:
                WriteStateValueChangedTrigger dbStateTrigger = await dbContext.WriteStateValueChangedTriggers.FirstAsync(_ => _.Id == stateTrigger.Id);
                _mapper.Map(stateTrigger, dbStateTrigger);
                break;
            case Domain.Model.Triggers.DeviceValueChanged.DeviceValueChangedTrigger deviceTrigger:
                InputDeviceValueChangedTrigger dbDeviceTrigger =
                    await dbContext.DeviceValueChangedTriggers.FirstAsync(_ =>
                        _.Id == deviceTrigger.Id);
                _mapper.Map(deviceTrigger, dbDeviceTrigger);
                break;
            case Domain.Model.Triggers.Astro.SunriseTrigger sunriseTrigger:
                SunriseTrigger dbSunriseTrigger = await dbContext.SunriseTriggers.FirstAsync(_ => _.Id == sunriseTrigger.Id);
                _mapper.Map(sunriseTrigger, dbSunriseTrigger);
                break;
            case Domain.Model.Triggers.Astro.SunsetTrigger sunsetTrigger:
                SunsetTrigger dbSunsetTrigger = await dbContext.SunsetTriggers.FirstAsync(_ => _.Id == sunsetTrigger.Id);
                _mapper.Map(sunsetTrigger, dbSunsetTrigger);
                break;
            }

            // Saves the base and detail changes together.
            await dbContext.SaveChangesAsync();
        }

        /// <summary>
        /// ProjectTo builds the projection into the database query, so only the base Triggers table
        /// is read and the results are plain domain Trigger objects without their kind-specific
        /// fields.
        /// </summary>
        public async Task<ICollection<Domain.Model.Triggers.Trigger>> LoadTriggers()
        {
            using DatabaseContext dbContext = DatabaseContext.Create();
            return await dbContext.Triggers.ProjectTo<Domain.Model.Triggers.Trigger>(_mapper.ConfigurationProvider).ToListAsync();
        }

        /// <summary>
        /// Rebuilds the full, concrete domain trigger: the base row's Type decides which detail
        /// table holds the rest and which domain class the detail row is mapped to.
        /// </summary>
        public async Task<Domain.Model.Triggers.Trigger> LoadTrigger(int id)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();
            // Throws if no trigger has this id; DeleteTrigger relies on this to fail before
            // removing anything.
            Model.Triggers.Trigger trigger = await dbContext.Triggers.FirstAsync(_ => _.Id == id);
            switch (trigger.Type)
            {
            // The TimeTrigger type value corresponds to the DateTimeTrigger detail table and
            // domain class.
            case ETriggerType.TimeTrigger:
                DateTimeTrigger dateTimeTrigger = await dbContext.DateTimeTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Timers.DateTimeTrigger>(dateTimeTrigger);
            case ETriggerType.DailyTrigger:
                DailyTrigger dailyTrigger = await dbContext.DailyTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Timers.DailyTrigger>(dailyTrigger);
            case ETriggerType.MonthlyTrigger:
                MonthlyTrigger monthlyTrigger = await dbContext.MonthlyTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Timers.MonthlyTrigger>(monthlyTrigger);
            case ETriggerType.YearlyTrigger:
                YearlyTrigger yearlyTrigger = await dbContext.YearlyTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Timers.YearlyTrigger>(yearlyTrigger);
            case ETriggerType.IntervalTrigger:
                TimeIntervalTrigger timeIntervalTrigger = await dbContext.TimeIntervalTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Timers.TimeIntervalTrigger>(timeIntervalTrigger);
            case ETriggerType.WriteState:
            {
                WriteStateValueChangedTrigger stateTrigger = await dbContext.WriteStateValueChangedTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.StateValueChangedTrigger>(stateTrigger);
            }
            case ETriggerType.DeviceValue:
                InputDeviceValueChangedTrigger deviceTrigger = await dbContext.DeviceValueChangedTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.DeviceValueChanged.DeviceValueChangedTrigger>(deviceTrigger);
            case ETriggerType.Sunrise:
                SunriseTrigger sunriseTrigger = await dbContext.SunriseTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Astro.SunriseTrigger>(sunriseTrigger);
            case ETriggerType.Sunset:
                SunsetTrigger sunsetTrigger = await dbContext.SunsetTriggers.FirstAsync(_ => _.Id == id);
                return _mapper.Map<Domain.Model.Triggers.Astro.SunsetTrigger>(sunsetTrigger);
            // A Type value with no detail table is reported rather than returned as a bare base
            // trigger.
            default:
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Returns every state-changed trigger whose State column equals the given state's Id,
        /// projected in the query; an empty collection when none match.
        /// </summary>
        public async Task<ICollection<Domain.Model.Triggers.StateValueChangedTrigger>> LoadTriggersForState(Domain.Model.State state)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();
            return await dbContext.WriteStateValueChangedTriggers.Where(_ => _.State == state.Id).ProjectTo<Domain.Model.Triggers.StateValueChangedTrigger>(_mapper.ConfigurationProvider).ToListAsync();
        }

        /// <summary>
        /// Same as the state lookup, filtered on the Device column against the given device id.
        /// </summary>
        public async Task<ICollection<Domain.Model.Triggers.DeviceValueChanged.DeviceValueChangedTrigger>> LoadTriggersForDevice(Guid deviceId)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();
            return await dbContext.DeviceValueChangedTriggers.Where(_ => _.Device == deviceId).ProjectTo<Domain.Model.Triggers.DeviceValueChanged.DeviceValueChangedTrigger>(_mapper.ConfigurationProvider).ToListAsync();
        }

        /// <summary>
        /// Collects every timer-style trigger into intermediate Timer records that carry the base
        /// row plus the schedule fields, then maps the whole list to domain TimerTrigger objects in
        /// one call.
        /// </summary>
        public async Task<ICollection<Domain.Model.Triggers.Timers.TimerTrigger>> LoadTimerTriggers()
        {
            using DatabaseContext dbContext = DatabaseContext.Create();
            // The Where clause limits rows to the five timer types, so every row reaches one of
            // the cases below and the default branch only fires if this filter and the switch fall
            // out of step.
            Model.Triggers.Trigger[] tasks = await dbContext.Triggers.Where(_ => _.Type == ETriggerType.DailyTrigger
                                                                                || _.Type == ETriggerType.MonthlyTrigger
                                                                                || _.Type == ETriggerType.YearlyTrigger
                                                                                || _.Type == ETriggerType.TimeTrigger
                                                                                || _.Type == ETriggerType.IntervalTrigger).Select(_ => _)
                                                            .ToArrayAsync();
            // Timer is a flat holder: only the schedule fields relevant to each kind are set, the
            // rest keep their defaults.
            List<Model.Triggers.Timer> timers = new List<Model.Triggers.Timer>();
            // Each trigger costs one extra query against its detail table, all on the same open
            // context.
            foreach (Model.Triggers.Trigger trigger in tasks)
            {
                switch (trigger.Type)
                {
                case ETriggerType.TimeTrigger:
                    DateTimeTrigger dateTimeTrigger = await dbContext.DateTimeTriggers.FirstAsync(_ => _.Id == trigger.Id);
                    timers.Add(new Model.Triggers.Timer(trigger) {Time = dateTimeTrigger.JobStartTime} );
                    break;
                case ETriggerType.DailyTrigger:
                    {
                        DailyTrigger dailyTrigger = await dbContext.DailyTriggers.FirstAsync(_ => _.Id == trigger.Id);
                        // The stored Days value is cast to a DayOfWeek array for the Timer record.
                        timers.Add(new Model.Triggers.Timer(trigger) {Time = dailyTrigger.Time, Days = (System.DayOfWeek[]) dailyTrigger.Days} );
                        break;
                    }
                case ETriggerType.MonthlyTrigger:
                    {
                        MonthlyTrigger monthlyTrigger = await dbContext.MonthlyTriggers.FirstAsync(_ => _.Id == trigger.Id);
                        timers.Add(new Model.Triggers.Timer(trigger) {Time = monthlyTrigger.Time, DayOfMonth = monthlyTrigger.DayOfMonth} );
                        break;
                    }
                case ETriggerType.YearlyTrigger:
                    {
                        YearlyTrigger yearlyTrigger = await dbContext.YearlyTriggers.FirstAsync(_ => _.Id == trigger.Id);
                        // A stored Month of 0 is turned into null on the Timer, so 0 stands for no
                        // month set; for example Month 0 with DayOfMonth 15 gives a Timer with
                        // Month null and DayOfMonth 15.
                        timers.Add(new Model.Triggers.Timer(trigger) {Time = yearlyTrigger.Time, Month = yearlyTrigger.Month == 0 ? null : yearlyTrigger.Month, DayOfMonth = yearlyTrigger.DayOfMonth} );
                        break;
                    }
                case ETriggerType.IntervalTrigger:
                    {
                        TimeIntervalTrigger timeIntervalTrigger = await dbContext.TimeIntervalTriggers.FirstAsync(_ => _.Id == trigger.Id);
                        timers.Add(new Model.Triggers.Timer(trigger) {Time = timeIntervalTrigger.Time, Interval = timeIntervalTrigger.Interval} );
                        break;
                    }
                default:
                    throw new InvalidOperationException();
                }
            }

            // The mapper picks the concrete TimerTrigger subtype for each Timer according to its
            // configured map.
            return _mapper.Map<ICollection<Domain.Model.Triggers.Timers.TimerTrigger>>(timers);
        }

        /// <summary>
        /// Reads the first sunrise and first sunset detail rows found and maps each to its domain
        /// type; the order is not specified, so more than one stored pair gives an arbitrary one. A
        /// table with no rows passes null into the mapper.
        /// </summary>
        public async Task<(Domain.Model.Triggers.Astro.SunsetTrigger, Domain.Model.Triggers.Astro.SunriseTrigger)> LoadAstroTriggers()
        {
            using DatabaseContext dbContext = DatabaseContext.Create();
            Domain.Model.Triggers.Astro.SunriseTrigger sunrise = _mapper.Map<Domain.Model.Triggers.Astro.SunriseTrigger>(await dbContext.SunriseTriggers.FirstOrDefaultAsync());
            Domain.Model.Triggers.Astro.SunsetTrigger sunset = _mapper.Map<Domain.Model.Triggers.Astro.SunsetTrigger>(await dbContext.SunsetTriggers.FirstOrDefaultAsync());
            return (sunset, sunrise);
        }

        /// <summary>
        /// Recomputes both astro triggers for a new location and returns them freshly reloaded, in
        /// (sunset, sunrise) order.
        /// </summary>
        public async Task<ValueTuple<Domain.Model.Triggers.Astro.SunsetTrigger, Domain.Model.Triggers.Astro.SunriseTrigger>> UpdateAstroTriggers(Domain.Model.Location newLocation)
        {
            if (newLocation == null)
            {
                throw new ArgumentNullException();
            }
            (Domain.Model.Triggers.Astro.SunsetTrigger, Domain.Model.Triggers.Astro.SunriseTrigger) currentTriggers = await LoadAstroTriggers();
            // The two updates run concurrently, which works because each UpdateAstroTrigger call
            // opens its own context.
            Task t1 = UpdateAstroTrigger(currentTriggers.Item1, newLocation);
            Task t2 = UpdateAstroTrigger(currentTriggers.Item2, newLocation);
            await Task.WhenAll(t1, t2);
            // Reloading returns what was actually saved rather than the objects passed to the
            // updates.
            return await LoadAstroTriggers();
        }

        /// <summary>
        /// Rewrites one astro trigger for a location: copies the current values onto its detail
        /// row, then builds a replacement trigger and maps that onto the base row, saving both in
        /// one call.
        /// </summary>
        private async Task UpdateAstroTrigger(Domain.Model.Triggers.Astro.AstroTrigger t, Domain.Model.Location handlerLocation)
        {
            using DatabaseContext dbContext = DatabaseContext.Create();

            // Throws if the trigger has no base row, which also stops this half of the concurrent
            // update.
            Trigger dbTrigger = await dbContext.Triggers.FirstAsync(_ => _.Id == t.Id);
            switch (t)
            {
            case Domain.Model.Triggers.Astro.SunriseTrigger sunriseTrigger:
                SunriseTrigger dbSunriseTrigger = await dbContext.SunriseTriggers.FirstAsync(_ => _.Id == t.Id);
                _mapper.Map(sunriseTrigger, dbSunriseTrigger);
                break;
            case Domain.Model.Triggers.Astro.SunsetTrigger sunsetTrigger:
                SunsetTrigger dbSunsetTrigger = await dbContext.SunsetTriggers.FirstAsync(_ => _.Id == t.Id);
                _mapper.Map(sunsetTrigger, dbSunsetTrigger);
                break;
            // Only sunrise and sunset are handled; another AstroTrigger subtype is reported here.
            default:
                throw new InvalidOperationException();
            }
            // Calls a public static NewConfig on the trigger's runtime type through reflection, so
            // each astro trigger class must declare one taking exactly these six arguments in this
            // order; otherwise GetMethod returns null and the call throws. The last two arguments
            // are the wake-up and next-action triggers built for the new location.
            Domain.Model.Triggers.Trigger newT = (Domain.Model.Triggers.Trigger)t.GetType().GetMethod("NewConfig").Invoke(null, new object[] { t.Id, t.Name, t.Enabled, t.ConditionComparisonType, Domain.Model.Triggers.Astro.LocationExtensions.CreateWakeUpHandlerTrigger(handlerLocation, t), Domain.Model.Triggers.Astro.LocationExtensions.CreateNextActionTrigger(handlerLocation, t) });
            // Setup prepares the new trigger for the location before its values are mapped onto
            // the stored base row.
            newT.Setup(handlerLocation);
            // Only the base row receives the recomputed configuration; the detail row keeps the
            // values mapped from the old trigger above.
            _mapper.Map(newT, dbTrigger);
            await dbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Builds a concrete domain timer from a Timer record by switching on the base row's Type
        /// and passing the fields that kind uses, for example Month and DayOfMonth for a yearly
        /// trigger.
        /// </summary>
        private static Domain.Model.Triggers.Timers.TimerTrigger CreateTriggerInstance(Model.Triggers.Timer t)
        {
            if (t == null)
            {
                throw new ArgumentNullException(nameof(t));
            }

            // A non-timer Type is rejected as a bad argument rather than an invalid state.
            switch (t.Trigger.Type)
            {
            case ETriggerType.TimeTrigger:
                return new Domain.Model.Triggers.Timers.DateTimeTrigger(t.Trigger.Id, t.Trigger.Name, t.Time);

            case ETriggerType.DailyTrigger:
                return new Domain.Model.Triggers.Timers.DailyTrigger(t.Trigger.Id, t.Trigger.Name, t.Time, t.Days);

            case ETriggerType.MonthlyTrigger:
                return new Domain.Model.Triggers.Timers.MonthlyTrigger(t.Trigger.Id, t.Trigger.Name, t.Time, t.DayOfMonth);

            case ETriggerType.YearlyTrigger:
                return new Domain.Model.Triggers.Timers.YearlyTrigger(t.Trigger.Id, t.Trigger.Name, t.Time, t.Month, t.DayOfMonth);

            case ETriggerType.IntervalTrigger:
                return new Domain.Model.Triggers.Timers.TimeIntervalTrigger(t.Trigger.Id, t.Trigger.Name, t.Time, t.Interval);

            default:
                throw new ArgumentException($"Invalid TriggerType: {t.Trigger.Type}", nameof(t));
            }
        }
    }
}

/*
 * Manages restrictions in the database and translates between EF Core entities and domain objects.
 * Each public method opens its own YouviLogicDbContext and disposes it before returning. Reads go
 * through InitializeRestrictionFromDB, which rebuilds every kind of check, loads the referenced
 * states and resolves references to other restrictions. It reuses restrictions already built and
 * recurses into LoadRestriction for the rest, while an async-local set of restriction ids on the
 * current call chain stops reference cycles. Writes go through Convert, which uses AutoMapper to
 * sort the domain checks into the entity's per-kind collections.
 */
using Microsoft.EntityFrameworkCore;
using System.Linq;
using GALNOTO.Logic.Domain.Helpers;

namespace GALNOTO.Logic.DAL.Providers;

public class RestrictionsProvider : GALNOTO.Logic.DAL.Interfaces.IRestrictionsProvider
{
    /// <summary>
    /// Used only to warn about restrictions that LoadRestrictions could not build.
    /// </summary>
    private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory _logger = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<RestrictionsProvider>();

    private readonly GALNOTO.Logic.DAL.Interfaces.IStatesProvider _statesProvider;
    /// <summary>
    /// Handed to every DeviceValueCheck built from the database.
    /// </summary>
    private readonly GALNOTO.Logic.Domain.Interfaces.IDevicePropertyProvider _devicePropertyProvider;
    private readonly AutoMapper.IMapper _mapper;

    // Ids of the restrictions whose references are being resolved along the current call chain.
    private static readonly System.Threading.AsyncLocal<System.Collections.Immutable.ImmutableHashSet<int>> _restrictionsInProgress = new System.Threading.AsyncLocal<System.Collections.Immutable.ImmutableHashSet<int>>();

    public RestrictionsProvider(GALNOTO.Logic.DAL.Interfaces.IStatesProvider statesProvider, GALNOTO.Logic.Domain.Interfaces.IDevicePropertyProvider devicePropertyProvider, AutoMapper.IMapper mapper)
    {
        this._statesProvider = statesProvider;
        this._devicePropertyProvider = devicePropertyProvider;
        this._mapper = mapper;
    }

    /// <summary>
    /// Builds domain objects for every restriction of the project flagged IsCurrent. Restrictions
    /// built so far are passed in as known restrictions, so a reference to an earlier one reuses
    /// that instance, while a reference to a later one is loaded anew through LoadRestriction. A
    /// restriction that fails to build is logged and left out, and the rest of the load continues.
    /// </summary>
    public async System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GALNOTO.Logic.Domain.Model.Restriction>> LoadRestrictions()
    {
        using (YouviLogicDbContext context = new YouviLogicDbContext())
        {
            GALNOTO.Logic.DAL.Model.Project project = await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
            // Each check collection must be included because InitializeRestrictionFromDB reads all
            // of them after this query has run.
            System.Collections.Generic.List<GALNOTO.Logic.DAL.Model.Restriction> dbRestrictions = await context.Restrictions.Where(r => r.ProjectId == project.Id).Include(r => r.TimeRangeChecks).Include(r => r.DeviceValueChecks).Include(r => r.StateValueChecks).Include(r => r.RestrictionReferenceChecks).Include(r => r.DayNightChecks).ToListAsync();
            System.Collections.Generic.ICollection<GALNOTO.Logic.Domain.Model.Restriction> restrictions = new System.Collections.Generic.HashSet<GALNOTO.Logic.Domain.Model.Restriction>();
            foreach (GALNOTO.Logic.DAL.Model.Restriction dbRestriction in dbRestrictions)
            {
                try
                {
                    // Cycle example: A references B and B references A. Building A finds B unknown
                    // and loads it, and B's reference back to A finds A in the in-progress set, so
                    // the build of A throws and A is skipped. Building B then loads A anew, whose
                    // reference to B throws the same way, so neither ends up in the result.
                    GALNOTO.Logic.Domain.Model.Restriction restriction = await this.InitializeRestrictionFromDB(dbRestriction, restrictions);
                    restrictions.Add(restriction);
                }
                catch (System.Exception exception)
                {
                    _logger.Warn($"Could not initialize restriction {dbRestriction.Id} ({dbRestriction.Name}) from database", exception);
                }
            }
            return restrictions;
        }
    }

    /// <summary>
    /// The Map helpers give Convert method groups to pass to Select.
    /// </summary>
    private GALNOTO.Logic.DAL.Model.Checks.TimeRangeCheck MapTimeRangeCheck(GALNOTO.Logic.Domain.Model.Checks.TimeRangeCheck check)
    {
        return this._mapper.Map<GALNOTO.Logic.DAL.Model.Checks.TimeRangeCheck>(check);
    }

    private GALNOTO.Logic.DAL.Model.Checks.DeviceValueCheck MapDeviceValueCheck(GALNOTO.Logic.Domain.Model.Checks.DeviceValueCheck check)
    {
        return this._mapper.Map<GALNOTO.Logic.DAL.Model.Checks.DeviceValueCheck>(check);
    }

    private GALNOTO.Logic.DAL.Model.Checks.RestrictionReferenceCheck MapRestrictionReferenceCheck(GALNOTO.Logic.Domain.Model.Checks.RestrictionReferenceCheck check)
    {
        return this._mapper.Map<GALNOTO.Logic.DAL.Model.Checks.RestrictionReferenceCheck>(check);
    }

    /// <summary>
    /// Takes the base Check because Convert picks day and night checks by their Type value, not by
    /// their class.
    /// </summary>
    private GALNOTO.Logic.DAL.Model.Checks.DayNightCheck MapDayNightCheck(GALNOTO.Logic.Domain.Model.Checks.Check check)
    {
        return this._mapper.Map<GALNOTO.Logic.DAL.Model.Checks.DayNightCheck>(check);
    }

    /// <summary>
    /// Loads one restriction by id with no project filter. The known list is empty, so every
    /// reference it holds is loaded again through this method, while the in-progress set of the
    /// caller's chain still applies. A missing id throws EntityNotFoundException from
    /// LoadRestrictionEntity.
    /// </summary>
    public async System.Threading.Tasks.Task<GALNOTO.Logic.Domain.Model.Restriction> LoadRestriction(int id)
    {
        using (YouviLogicDbContext context = new YouviLogicDbContext())
        {
            GALNOTO.Logic.DAL.Model.Restriction result = await this.LoadRestrictionEntity(id, context);
            return await this.InitializeRestrictionFromDB(result, new System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction>());
        }
    }

    /// <summary>
    /// Inserts the restriction under the current project. Convert sets no Id, so the database
    /// assigns one on SaveChangesAsync. That Id is written back into the passed object, and the
    /// same instance is returned.
    /// </summary>
    public async System.Threading.Tasks.Task<GALNOTO.Logic.Domain.Model.Restriction> SaveRestriction(GALNOTO.Logic.Domain.Model.Restriction newRestriction)
    {
        using (YouviLogicDbContext context = new YouviLogicDbContext())
        {
            GALNOTO.Logic.DAL.Model.Restriction result = this.Convert(newRestriction);
            GALNOTO.Logic.DAL.Model.Project project = await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
            result.ProjectId = project.Id;
            context.Restrictions.Add(result);
            await context.SaveChangesAsync();
            newRestriction.Id = result.Id;
            return newRestriction;
        }
    }

    /// <summary>
    /// Replaces the tracked entity's five check collections, operator and name with those converted
    /// from the domain object. Id, ProjectId and routines keep their stored values. The argument
    /// itself is returned.
    /// </summary>
    public async System.Threading.Tasks.Task<GALNOTO.Logic.Domain.Model.Restriction> UpdateRestriction(GALNOTO.Logic.Domain.Model.Restriction newRestriction)
    {
        using (YouviLogicDbContext context = new YouviLogicDbContext())
        {
            GALNOTO.Logic.DAL.Model.Restriction result = await this.LoadRestrictionEntity(newRestriction.Id, context);
            if (result == null)
            {
                throw new GALNOTO.Logic.Domain.Exceptions.EntityNotFoundException("Restriction", newRestriction.Id);
            }
            GALNOTO.Logic.DAL.Model.Restriction convertedRestriction = this.Convert(newRestriction);
            result.DeviceValueChecks = convertedRestriction.DeviceValueChecks;
            result.RestrictionReferenceChecks = convertedRestriction.RestrictionReferenceChecks;
            result.StateValueChecks = convertedRestriction.StateValueChecks;
            result.TimeRangeChecks = convertedRestriction.TimeRangeChecks;
            result.DayNightChecks = convertedRestriction.DayNightChecks;
            result.Operator = convertedRestriction.Operator;
            result.Name = convertedRestriction.Name;
            await context.SaveChangesAsync();
            return newRestriction;
        }
    }

    /// <summary>
    /// Deletes a restriction only when no routine points at it through RestrictionId and no
    /// restriction holds a reference check to it. Routines are checked first. Either case throws
    /// EntityInUseException, listing the ids of the routines or restrictions that use it.
    /// </summary>
    public async System.Threading.Tasks.Task<GALNOTO.Logic.Domain.Model.Restriction> DeleteRestriction(int id)
    {
        using (YouviLogicDbContext context = new YouviLogicDbContext())
        {
            GALNOTO.Logic.DAL.Model.Restriction result = await this.LoadRestrictionEntity(id, context);
            // The domain copy is built before removal so it can be returned afterwards. Building
            // it resolves references, so a reference cycle makes the delete fail at this step.
            GALNOTO.Logic.Domain.Model.Restriction restriction = await this.InitializeRestrictionFromDB(result, new System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction>());
            if (result == null)
            {
                throw new GALNOTO.Logic.Domain.Exceptions.EntityNotFoundException("Restriction", id);
            }
            // Typed as IEnumerable, the query runs each time it is enumerated: once for Any and
            // once more to collect the ids.
            System.Collections.Generic.IEnumerable<GALNOTO.Logic.DAL.Model.Routine> routines = context.Routines.Where(r => r.RestrictionId == id);
            if (routines.Any())
            {
                throw new GALNOTO.Logic.Domain.Exceptions.EntityInUseException("Restriction", id, routines.Select(r => r.Id).ToList(), typeof(GALNOTO.Logic.Domain.Model.Routine));
            }
            // The query does not filter by project, so a referencing restriction in any project
            // blocks the delete.
            System.Collections.Generic.ICollection<GALNOTO.Logic.DAL.Model.Restriction> referenceRestrictions = await context.Restrictions.Include(r => r.RestrictionReferenceChecks).Where(r => r.RestrictionReferenceChecks.Any(c => c.RestrictionReferenceId == id)).ToListAsync();
            if (referenceRestrictions.Count > 0)
            {
                throw new GALNOTO.Logic.Domain.Exceptions.EntityInUseException("Restriction", id, referenceRestrictions.Select(r => r.Id).ToList(), typeof(GALNOTO.Logic.Domain.Model.Restriction));
            }
            context.Restrictions.Remove(result);
            await context.SaveChangesAsync();
            return restriction;
        }
    }

    /// <summary>
    /// Turns an entity whose check collections are loaded into a domain restriction.
    /// knownRestrictions supplies already built restrictions that references may reuse. The checks
    /// are ordered by kind: time range, device value, state value, reference, day, night.
    /// </summary>
    private async System.Threading.Tasks.Task<GALNOTO.Logic.Domain.Model.Restriction> InitializeRestrictionFromDB(GALNOTO.Logic.DAL.Model.Restriction restriction, System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Restriction> knownRestrictions)
    {
        System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Checks.TimeRangeCheck> timeRangeChecks = restriction.TimeRangeChecks.Select(c => new GALNOTO.Logic.Domain.Model.Checks.TimeRangeCheck(c.StartOfRange, c.EndOfRange, c.IsDaylightSaving));
        // Property values are stored as bytes, and ByteConverter decodes each one according to its
        // stored PropertyType.
        System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Checks.DeviceValueCheck> deviceValueChecks = restriction.DeviceValueChecks.Select(c => new GALNOTO.Logic.Domain.Model.Checks.DeviceValueCheck(c.DeviceId, c.ComparisonOperator, c.PropertyName, GALNOTO.Logic.Domain.Helpers.ByteConverter.FromByteArray(c.PropertyValue, c.PropertyType), this._devicePropertyProvider));
        // States for all state value checks load concurrently. The next step matches each check to
        // its state by Id, and First throws if no loaded state carries that Id.
        GALNOTO.Logic.Domain.Model.State[] states = await System.Threading.Tasks.Task.WhenAll(restriction.StateValueChecks.Select(c => this._statesProvider.LoadState(c.StateId)));
        System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Checks.StateValueCheck> stateValueChecks = restriction.StateValueChecks.Select(c => new GALNOTO.Logic.Domain.Model.Checks.StateValueCheck(states.First(s => s.Id == c.StateId), c.CheckValue));
        // The id must join the set before references are resolved so that every nested load
        // started from here sees it. The set is immutable and the AsyncLocal value is replaced
        // rather than mutated. A value assigned inside an async method does not flow back to its
        // caller, so the set holds this restriction and its ancestors on the current chain, and
        // concurrent sibling lookups do not see each other's ids.
        _restrictionsInProgress.Value = (_restrictionsInProgress.Value ?? System.Collections.Immutable.ImmutableHashSet<int>.Empty).Add(restriction.Id);
        // References resolve concurrently and Task.WhenAll keeps their order. Any failing lookup,
        // such as a cycle, faults this whole build.
        GALNOTO.Logic.Domain.Model.Restriction[] restrictions = await System.Threading.Tasks.Task.WhenAll(restriction.RestrictionReferenceChecks.Select(c => this.GetReferenceRestriction(c.RestrictionReferenceId, knownRestrictions)));
        System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Checks.RestrictionReferenceCheck> restrictionReferenceChecks = restrictions.Select(r => new GALNOTO.Logic.Domain.Model.Checks.RestrictionReferenceCheck(r));
        // Day and night checks are split by their stored Type, and entries of any other type are
        // dropped.
        System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Checks.DayCheck> dayChecks = restriction.DayNightChecks.Where(c => c.Type == GALNOTO.Logic.Domain.Model.Checks.ECheckType.Day).Select(c => new GALNOTO.Logic.Domain.Model.Checks.DayCheck(c.Longitude, c.Latitude));
        System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Checks.NightCheck> nightCheck = restriction.DayNightChecks.Where(c => c.Type == GALNOTO.Logic.Domain.Model.Checks.ECheckType.Night).Select(c => new GALNOTO.Logic.Domain.Model.Checks.NightCheck(c.Longitude, c.Latitude));
        System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Checks.Check> checks = timeRangeChecks.Concat<GALNOTO.Logic.Domain.Model.Checks.Check>(deviceValueChecks).Concat<GALNOTO.Logic.Domain.Model.Checks.Check>(stateValueChecks).Concat<GALNOTO.Logic.Domain.Model.Checks.Check>(restrictionReferenceChecks).Concat<GALNOTO.Logic.Domain.Model.Checks.Check>(dayChecks).Concat<GALNOTO.Logic.Domain.Model.Checks.Check>(nightCheck).ToList();
        return new GALNOTO.Logic.Domain.Model.Restriction(restriction.Id, restriction.Name, restriction.Operator, checks);
    }

    /// <summary>
    /// A matching known restriction is reused. An id already on the current chain leads back to a
    /// restriction still being built, so it throws; for example, with A to B to C to A the chain is
    /// {A, B, C} when C looks up A. Any other id is loaded fresh, which extends the chain.
    /// </summary>
    private async System.Threading.Tasks.Task<GALNOTO.Logic.Domain.Model.Restriction> GetReferenceRestriction(int id, System.Collections.Generic.IEnumerable<GALNOTO.Logic.Domain.Model.Restriction> knownRestrictions)
    {
        GALNOTO.Logic.Domain.Model.Restriction result = knownRestrictions.FirstOrDefault(r => r.Id == id);
        if (result != null)
        {
            return result;
        }
        if (_restrictionsInProgress.Value != null && _restrictionsInProgress.Value.Contains(id))
        {
            throw new System.InvalidOperationException($"Restriction {id} refers back to itself through its reference checks.");
        }
        return await this.LoadRestriction(id);
    }

    /// <summary>
    /// Never returns null, because a missing id throws EntityNotFoundException. Unlike
    /// LoadRestrictions, this query also includes Routines.
    /// </summary>
    private async System.Threading.Tasks.Task<GALNOTO.Logic.DAL.Model.Restriction> LoadRestrictionEntity(int id, YouviLogicDbContext context)
    {
        GALNOTO.Logic.DAL.Model.Restriction result = await context.Restrictions.Include(r => r.TimeRangeChecks).Include(r => r.DeviceValueChecks).Include(r => r.StateValueChecks).Include(r => r.Routines).Include(r => r.RestrictionReferenceChecks).Include(r => r.DayNightChecks).FirstOrDefaultAsync(r => r.Id == id);
        if (result != null)
        {
            return result;
        }
        throw new GALNOTO.Logic.Domain.Exceptions.EntityNotFoundException("Could not load restriction from db.", id);
    }

    /// <summary>
    /// Builds a new entity with no Id or ProjectId set. Time range, device value, reference and
    /// state value checks are picked by runtime class through OfType. Day and night checks are
    /// picked by their Type value and both go into the single DayNightChecks collection.
    /// </summary>
    private GALNOTO.Logic.DAL.Model.Restriction Convert(GALNOTO.Logic.Domain.Model.Restriction restriction)
    {
        return new GALNOTO.Logic.DAL.Model.Restriction()
        {
            Name = restriction.Name,
            Operator = restriction.Operator,
            TimeRangeChecks = restriction.Checks.OfType<GALNOTO.Logic.Domain.Model.Checks.TimeRangeCheck>().Select<GALNOTO.Logic.Domain.Model.Checks.TimeRangeCheck, GALNOTO.Logic.DAL.Model.Checks.TimeRangeCheck>(MapTimeRangeCheck).ToList(),
            DeviceValueChecks = restriction.Checks.OfType<GALNOTO.Logic.Domain.Model.Checks.DeviceValueCheck>().Select<GALNOTO.Logic.Domain.Model.Checks.DeviceValueCheck, GALNOTO.Logic.DAL.Model.Checks.DeviceValueCheck>(MapDeviceValueCheck).ToList(),
            RestrictionReferenceChecks = restriction.Checks.OfType<GALNOTO.Logic.Domain.Model.Checks.RestrictionReferenceCheck>().Select<GALNOTO.Logic.Domain.Model.Checks.RestrictionReferenceCheck, GALNOTO.Logic.DAL.Model.Checks.RestrictionReferenceCheck>(MapRestrictionReferenceCheck).ToList(),
            StateValueChecks = restriction.Checks.OfType<GALNOTO.Logic.Domain.Model.Checks.StateValueCheck>().Select(c => this._mapper.Map<GALNOTO.Logic.DAL.Model.Checks.StateValueCheck>(c)).ToList(),
            DayNightChecks = restriction.Checks.Where(c => c.Type == GALNOTO.Logic.Domain.Model.Checks.ECheckType.Day || c.Type == GALNOTO.Logic.Domain.Model.Checks.ECheckType.Night).Select<GALNOTO.Logic.Domain.Model.Checks.Check, GALNOTO.Logic.DAL.Model.Checks.DayNightCheck>(MapDayNightCheck).ToList()
        };
    }

    /// <summary>
    /// Moves every day and night check to the new coordinates. Each affected restriction is saved
    /// through UpdateRestriction with its own context, so a failure partway leaves the restrictions
    /// before it already saved.
    /// </summary>
    public async System.Threading.Tasks.Task<System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction>> UpdateDayNightRestrictions(GALNOTO.Logic.Domain.Model.Location newLocation)
    {
        System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction> dayCheckRestrictions = await this.LoadDayNightRestrictions();
        foreach (GALNOTO.Logic.Domain.Model.Restriction restriction in dayCheckRestrictions)
        {
            foreach (GALNOTO.Logic.Domain.Model.Checks.Check check in restriction.Checks)
            {
                // Checks are selected here by class, while LoadDayNightRestrictions selects
                // restrictions by Type value.
                if (check is GALNOTO.Logic.Domain.Model.Checks.DayNightCheck)
                {
                    ((GALNOTO.Logic.Domain.Model.Checks.DayNightCheck)check).Longitude = newLocation.Longitude;
                    ((GALNOTO.Logic.Domain.Model.Checks.DayNightCheck)check).Latitude = newLocation.Latitude;
                }
            }
            // A restriction listed twice is saved twice with the same data.
            await this.UpdateRestriction(restriction);
        }
        return dayCheckRestrictions;
    }

    /// <summary>
    /// Builds all restrictions of the current project and keeps those that have a Day or Night
    /// check. One entry is added per matching check, so a restriction with checks [TimeRange, Day,
    /// Night] appears twice in the result.
    /// </summary>
    private async System.Threading.Tasks.Task<System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction>> LoadDayNightRestrictions()
    {
        System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction> result = new System.Collections.Generic.List<GALNOTO.Logic.Domain.Model.Restriction>();
        System.Collections.Generic.ICollection<GALNOTO.Logic.Domain.Model.Restriction> restrictions = await this.LoadRestrictions();
        result.AddRange(restrictions.SelectMany(r => r.Checks, (r, check) => new { restriction = r, check }).Where(x => x.check.Type == GALNOTO.Logic.Domain.Model.Checks.ECheckType.Day || x.check.Type == GALNOTO.Logic.Domain.Model.Checks.ECheckType.Night).Select(x => x.restriction));
        return result;
    }
}

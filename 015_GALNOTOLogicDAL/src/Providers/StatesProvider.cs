/*
 * Stores and reads states of the current project, mapping between database entities and domain
 * states with the injected AutoMapper mapper. Each public method opens its own short-lived
 * YouviLogicDbContext, so only the mapper is shared between calls. Lookups by id throw
 * EntityNotFoundException when no row matches. Deletion first checks actions, restrictions and
 * state triggers for references and throws EntityInUseException before anything is removed.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;

using Domain = GALNOTO.Logic.Domain;
using Model = GALNOTO.Logic.DAL.Model;

using GALNOTO.Logic.DAL.Interfaces;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.DAL.Model.Checks;
using GALNOTO.Logic.DAL.Model.Triggers;

namespace GALNOTO.Logic.DAL.Providers;

/// <summary>
/// A class to manage states in the database.
/// </summary>
public class StatesProvider : IStatesProvider
{
    /// <summary>
    /// Creates an instance of an state repository.
    /// </summary>
    /// <param name="mapper">
    /// A data model mapper.
    /// </param>
    public StatesProvider(IMapper mapper)
    {
        _mapper = mapper;
    }

    /// <inheridoc />
    public async Task<ICollection<Domain.Model.State>> LoadStates()
    {
        await using (var context = new YouviLogicDbContext())
        {
            // Only the first project flagged IsCurrent is used, so states of any other project are
            // left out.
            var project = await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent);

            // ProjectTo builds the mapping into the query, so domain states come straight from the
            // database without loading tracked entities first.
            return await context.States
                .Where(s => s.ProjectId == project.Id)
                .ProjectTo<Domain.Model.State>(_mapper.ConfigurationProvider)
                .ToListAsync();
        }
    }

    /// <inheridoc />
    public async Task<Domain.Model.State> LoadState(int id)
    {
        await using (var context = new YouviLogicDbContext())
        {

            // FindAsync looks up by primary key and yields null when no row exists, which the next
            // check turns into a not-found exception.
            var state = await context.States.FindAsync(id);

            if (state == null)
                throw new EntityNotFoundException(Domain.Model.State.EntityId, id);

            return _mapper.Map<Domain.Model.State>(state);
        }
    }

    /// <inheridoc />
    public async Task<Domain.Model.State> SaveState(Domain.Model.State newState)
    {
        await using (var context = new YouviLogicDbContext())
        {
            // Only Name, OnText and OffText are taken from the input; its Id and IsOn are ignored,
            // so the key comes from the database and IsOn keeps the entity default.
            var state = new Model.State
            {
                Name = newState.Name,
                OnText = newState.OnText,
                OffText = newState.OffText
            };

            state.ProjectId = (await context.Projects.FirstOrDefaultAsync(p => p.IsCurrent)).Id;

            await context.States.AddAsync(state);

            // Saving fills in the generated key, so the mapped result carries the new Id.
            await context.SaveChangesAsync();

            return _mapper.Map<Domain.Model.State>(state);
        }
    }

    /// <inheridoc />
    public async Task<Domain.Model.State> ChangeState(int stateId, bool isOn)
    {
        await using (var context = new YouviLogicDbContext())
        {
            var state = await context.States.FindAsync(stateId);

            if (state == null)
                throw new EntityNotFoundException(Domain.Model.State.EntityId, stateId);

            // Change tracking marks just this property as modified, so saving updates the on/off
            // flag alone.
            state.IsOn = isOn;

            await context.SaveChangesAsync();

            return _mapper.Map<Domain.Model.State>(state);
        }
    }

    /// <inheridoc />
    public async Task<Domain.Model.State> UpdateState(Domain.Model.State newState)
    {
        await using (var context = new YouviLogicDbContext())
        {
            var state = await context.States.FindAsync(newState.Id);

            if (state == null)
                throw new EntityNotFoundException(Domain.Model.State.EntityId, newState.Id);

            // IsOn and ProjectId are left as stored; ChangeState is the path that changes IsOn.
            state.Name = newState.Name;
            state.OnText = newState.OnText;
            state.OffText = newState.OffText;

            await context.SaveChangesAsync();

            return _mapper.Map<Domain.Model.State>(state);
        }
    }

    /// <inheridoc />
    public async Task<Domain.Model.State> DeleteState(int id)
    {
        await using (var context = new YouviLogicDbContext())
        {
            var state = await context.States.FindAsync(id);

            if (state == null)
                throw new EntityNotFoundException(Domain.Model.State.EntityId, id);

            // Runs before Remove, so when the state is referenced the exception leaves the context
            // disposed unsaved and the row intact.
            await PerformStateInUseChecks(id, context);

            context.States.Remove(state);
            await context.SaveChangesAsync();

            // The removed entity still holds its loaded values, so the result describes the
            // deleted state.
            return _mapper.Map<Domain.Model.State>(state);
        }

    }

    /// <summary>
    /// Checks run in a fixed order (actions, restrictions, triggers) and the first kind found
    /// throws, so only those ids are reported; a state used by action 4 and trigger 9 reports
    /// action 4 alone.
    /// </summary>
    async Task PerformStateInUseChecks(int stateId, YouviLogicDbContext context)
    {
        var actions = await context.Actions
            .Include(a => a.Activities)
            .ThenInclude(ac => ac.StateCommand)
            .Where(a => a.Activities.Any(ac => ac.StateCommand.StateId == stateId))
            .ToListAsync();

        if (actions.Count > 0)
            throw new EntityInUseException(Domain.Model.State.EntityId,
                stateId, actions.Select(a => a.Id).ToList(), typeof(Model.Action));

        var restrictions = await context.Restrictions
            .Include(r => r.StateValueChecks)
            .Where(r => r.StateValueChecks.Any(c => c.StateId == stateId))
            .ToListAsync();
        if (restrictions.Count > 0)
            throw new EntityInUseException(Domain.Model.State.EntityId,
                stateId, restrictions.Select(r => r.Id).ToList(), typeof(Domain.Model.Restriction));

        // Only trigger ids are read, since the exception needs nothing else.
        var triggerIds = await context.StateTriggers
            .Where(st => st.StateId == stateId)
            .Select(st => st.TriggerId)
            .ToListAsync();

        if (triggerIds.Count > 0)
            throw new EntityInUseException(Domain.Model.State.EntityId,
                stateId, triggerIds.ToList(), typeof(Model.Triggers.Trigger));
    }


    /// <summary>
    /// Set once in the constructor and used by every method to map results.
    /// </summary>
    private readonly IMapper _mapper;
}

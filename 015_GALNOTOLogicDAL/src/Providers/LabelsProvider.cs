/*
 * Reads and writes labels and their links to routines in the database, converting stored entities
 * to and from domain labels with AutoMapper. Each public method opens its own database context for
 * a single operation and disposes it on return. The lookup, delete and link-changing methods share
 * LoadLabelEntity, which fetches a label together with its routine links or throws when the id is
 * unknown.
 */
using Microsoft.EntityFrameworkCore;
using System.Drawing;
using AutoMapper;
using GALNOTO.Logic.DAL.Extensions;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.Domain.Exceptions;

namespace GALNOTO.Logic.DAL.Providers;

public class LabelsProvider(IMapper mapper) : ILabelsProvider
{
    private readonly IMapper mapper = mapper;

    public async Task<ICollection<Domain.Model.Label>> LoadLabels()
    {
        // Include loads each label's routine links so the mapped domain labels carry them.
        await using YouviLogicDbContext context = new();

        return mapper.Map<List<Domain.Model.Label>>(await context.Labels
            .Include(l => l.LabelRoutines)
            .ToListAsync());
    }

    public async Task<Domain.Model.Label> LoadLabel(int id)
    {
        await using YouviLogicDbContext context = new();
        var dbLabel = await LoadLabelEntity(id, context);

        return mapper.Map<Domain.Model.Label>(dbLabel);
    }

    public async Task<Domain.Model.Label> SaveLabel(Domain.Model.Label newLabel)
    {
        await using YouviLogicDbContext context = new();

        var dbLabel = mapper.Map<Label>(newLabel);
        context.Labels.Add(dbLabel);
        await context.SaveChangesAsync();
        // The database assigns the key on insert, so the id is only known after SaveChangesAsync
        // and is copied back onto the caller's object.
        newLabel.Id = dbLabel.Id;

        return newLabel;
    }

    public async Task<Domain.Model.Label> UpdateLabel(int id, string newName, Color newColor)
    {
        await using YouviLogicDbContext context = new();
        var existingLabel = await context.Labels.FindAsync(id) ?? throw new EntityNotFoundException(nameof(Label), id);
        existingLabel.Name = newName;
        // FindAsync does not load navigation collections, so the routine links are loaded
        // explicitly for the mapped result to include them.
        await context.Entry(existingLabel).Collection(l => l.LabelRoutines).LoadAsync();
        existingLabel.Color = newColor;
        await context.SaveChangesAsync();

        return mapper.Map<Domain.Model.Label>(existingLabel);

    }

    public async Task<Domain.Model.Label> DeleteLabel(int id)
    {
        await using YouviLogicDbContext context = new();
        var dbLabel = await LoadLabelEntity(id, context);
        context.Labels.Remove(dbLabel);
        await context.SaveChangesAsync();
        // The entity is mapped after removal, so the caller gets back the deleted label's last
        // stored values.
        return mapper.Map<Domain.Model.Label>(dbLabel);
    }

    public async Task<Domain.Model.Label> AddLabelToRoutine(int labelId, int routineId)
    {
        await using YouviLogicDbContext context = new();
        var dbLabel = await LoadLabelEntity(labelId, context);
        // The desired set is the current links plus one new pair, keyed by RoutineId; for links to
        // routines {3, 5} and routineId 7 it is {3, 5, 7}.
        context.TryUpdateManyToMany(dbLabel.LabelRoutines, dbLabel.LabelRoutines.Concat(new[] { new LabelRoutine(labelId, routineId) }), t => t.RoutineId);
        await context.SaveChangesAsync();

        return mapper.Map<Domain.Model.Label>(dbLabel);
    }

    public async Task<Domain.Model.Label> RemoveLabelFromRoutine(int labelId, int routineId)
    {
        await using YouviLogicDbContext context = new();
        var dbLabel = await LoadLabelEntity(labelId, context);
        // The desired set drops every link to routineId; for {3, 5} and routineId 5 it is {3}, and
        // for an absent routineId it matches the current links.
        context.TryUpdateManyToMany(dbLabel.LabelRoutines, dbLabel.LabelRoutines.Where(t => t.RoutineId != routineId), t => t.RoutineId);
        await context.SaveChangesAsync();
        return mapper.Map<Domain.Model.Label>(dbLabel);
    }

    /// <summary>
    /// Callers rely on LabelRoutines being loaded here and on the exception replacing a null
    /// result.
    /// </summary>
    private async Task<Label> LoadLabelEntity(int id, YouviLogicDbContext context)
    {
        var dbLabel = await context.Labels
            .Include(l => l.LabelRoutines)
            .FirstOrDefaultAsync(l => l.Id == id);

        if (dbLabel is null)
        {
            throw new EntityNotFoundException(nameof(Label), id);
        }

        return dbLabel;
    }
}

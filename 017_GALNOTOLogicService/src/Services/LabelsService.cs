/*
 * Serves label operations by passing each call to the injected labels provider, awaiting its task
 * and returning its result unchanged; only creation does work of its own, building a Label from
 * the request's name and color before saving it.
 */
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.Service.Interfaces;
using GALNOTO.Logic.Service.Model.Labels;

namespace GALNOTO.Logic.Service.Services;

public class LabelsService : ILabelsService
{
    private readonly ILabelsProvider _labelsProvider;

    public LabelsService(ILabelsProvider labelsProvider)
    {
        _labelsProvider = labelsProvider;
    }

    public async Task<ICollection<Label>> GetAll()
    {
        return await _labelsProvider.LoadLabels();
    }

    public async Task<Label> GetById(int id)
    {
        return await _labelsProvider.LoadLabel(id);
    }

    public async Task<Label> CreateLabel(CreateLabelRequest request)
    {
        // The caller gets the label that SaveLabel returns, not this locally built instance.
        var label = new Label(request.Name, request.Color);
        return await _labelsProvider.SaveLabel(label);
    }

    public async Task<Label> UpdateLabel(UpdateLabelRequest request)
    {
        return await _labelsProvider.UpdateLabel(request.Id, request.Name, request.Color);
    }

    public async Task<Label> DeleteLabel(int id)
    {
        return await _labelsProvider.DeleteLabel(id);
    }

    /// <summary>
    /// The label id comes first and the routine id second; since both are int, swapping them would
    /// still compile.
    /// </summary>
    public async Task<Label> AddLabelToRoutine(int labelId, int routineId)
    {
        return await _labelsProvider.AddLabelToRoutine(labelId, routineId);
    }

    public async Task<Label> RemoveLabelFromRoutine(int labelId, int routineId)
    {
        return await _labelsProvider.RemoveLabelFromRoutine(labelId, routineId);
    }
}

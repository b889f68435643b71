/*
 * Declares asynchronous label operations: listing, lookup and deletion by integer id, and creation
 * or update from request models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Model.Labels;

namespace GALNOTO.Logic.Service.Interfaces;

public interface ILabelsService
{
    Task<ICollection<Label>> GetAll();
    Task<Label> GetById(int id);
    Task<Label> CreateLabel(CreateLabelRequest request);
    Task<Label> DeleteLabel(int id);
    /// <summary>
    /// Both link methods take the label id first and the routine id second.
    /// </summary>
    Task<Label> AddLabelToRoutine(int labelId, int routineId);
    Task<Label> RemoveLabelFromRoutine(int labelId, int routineId);
    Task<Label> UpdateLabel(UpdateLabelRequest request);
}

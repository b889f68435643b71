/*
 * Declares asynchronous load, save, update and delete operations for Label values, each addressed
 * by an int id.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Interfaces;

public interface ILabelsProvider {
    Task<ICollection<Label>> LoadLabels();
    Task<Label> LoadLabel(int id);
    Task<Label> SaveLabel(Label newLabel);
    Task<Label> UpdateLabel(int id, string name, System.Drawing.Color color);
    Task<Label> DeleteLabel(int id);

    /// <summary>
    /// Linking and unlinking take both ids and return a Label.
    /// </summary>
    Task<Label> AddLabelToRoutine(int labelId, int routineId);
    Task<Label> RemoveLabelFromRoutine(int labelId, int routineId);
}

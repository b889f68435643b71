/*
 * Declares asynchronous routine operations: listing, lookup and deletion by id, creation and
 * update from request models, and paged retrieval of routine history items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Model.Routines;

namespace GALNOTO.Logic.Service.Interfaces;
public interface IRoutinesService
{
    Task<ICollection<Routine>> GetAll();
    Task<Routine> GetById(int id);
    Task<Routine> CreateRoutine(CreateRoutineRequest request);
    Task<Routine> DeleteRoutine(int id);
    Task<Routine> UpdateRoutine(UpdateRoutineRequest request);
    /// <summary>
    /// The page size comes first and the offset second.
    /// </summary>
    Task<ICollection<RoutineHistoryItem>> GetRoutineHistories(int items, int offset);
}

/*
 * Async contract for storing RoutineAction objects: load all or one by id, save a new one, update
 * one, delete by id; each single-action call yields a RoutineAction.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Interfaces;

/// <summary>
/// Storage of actions (lists of activities).
/// </summary>
public interface IActionsProvider
{
    Task<ICollection<RoutineAction>> LoadActions();
    Task<RoutineAction> LoadAction(int id);
    Task<RoutineAction> SaveAction(RoutineAction newAction);
    Task<RoutineAction> UpdateAction(RoutineAction updatedAction);
    Task<RoutineAction> DeleteAction(int id);
}

/*
 * The action operations: list, fetch, create, update and delete RoutineAction records, and run one
 * by id for a TestResult.
 */
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Model.Actions;

namespace GALNOTO.Logic.Service.Interfaces;

public interface IActionsService
{
    Task<ICollection<RoutineAction>> GetAll();
    Task<RoutineAction> GetById(int id);
    Task<RoutineAction> CreateAction(CreateActionRequest request);
    Task<RoutineAction> UpdateAction(UpdateActionRequest request);
    Task<RoutineAction> DeleteAction(int id);
    Task<TestResult> ExecuteAction(int id);
}

/*
 * Declares asynchronous state operations and a StateChanged event that carries the affected State
 * to its subscribers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Service.Model.States;

namespace GALNOTO.Logic.Service.Interfaces;
public interface IStatesService
{
    event EventHandler<State>? StateChanged;

    Task<ICollection<State>> GetAll();
    Task<State> GetById(int id);
    Task<State> CreateState(CreateStateRequest request);
    Task<State> DeleteState(int id);
    /// <summary>
    /// Changing a state's value takes its own request model, separate from the one UpdateState
    /// takes.
    /// </summary>
    Task<State> ChangeState(ChangeStateValueRequest request);
    Task<State> UpdateState(UpdateStateRequest request);
}

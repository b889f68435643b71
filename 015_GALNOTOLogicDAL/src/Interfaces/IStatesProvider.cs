/*
 * Declares asynchronous operations on State values by int id, including ChangeState, which takes
 * only an id and a bool.
 */
using GALNOTO.Logic.Domain.Model;

namespace GALNOTO.Logic.DAL.Interfaces;

public interface IStatesProvider {
    Task<ICollection<State>> LoadStates();
    Task<State> LoadState(int stateId);
    Task<State> SaveState(State newState);
    Task<State> DeleteState(int id);
    Task<State> ChangeState(int stateId, bool isOn);
    Task<State> UpdateState(State newState);
}

/*
 * Declares asynchronous storage for Routine values and their history items, plus loading routines
 * by Trigger and operations that take SmartHomeDevice values.
 */
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices;
using GALNOTO.Logic.Domain.Model.Triggers;

namespace GALNOTO.Logic.DAL.Interfaces;

public interface IRoutinesProvider {
    Task<ICollection<Routine>> LoadRoutines();
    Task<ICollection<Routine>> LoadRoutines(Trigger trigger);
    Task<Routine> LoadRoutine(int id);
    Task<Routine> DeleteRoutine(int id);
    Task<Routine> SaveRoutine(Routine newRoutine);
    Task<Routine> UpdateRoutine(Routine newRoutine);
    /// <summary>
    /// History is read through two int arguments, items and offset, rather than all at once.
    /// </summary>
    Task<ICollection<RoutineHistoryItem>> LoadRoutineHistories(int items, int offset);
    Task<RoutineHistoryItem> SaveRoutineHistoryItem(RoutineHistoryItem newRoutineHistory);
    /// <summary>
    /// Takes one device, while the next method takes a sequence of devices; neither returns a
    /// value.
    /// </summary>
    Task DisableRoutineAfterRoutineDeviceIsRemoved(SmartHomeDevice device);
    Task CheckAndDisableRoutinesWithDeletedDevices(IEnumerable<SmartHomeDevice> devices);
}

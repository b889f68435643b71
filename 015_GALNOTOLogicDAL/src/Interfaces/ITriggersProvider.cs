/*
 * Declares asynchronous access to Trigger values and their subtypes: storage by int id, loads
 * filtered by State, device Guid or trigger kind, and sunset/sunrise pairs returned as tuples.
 */
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;

namespace GALNOTO.Logic.DAL.Interfaces;

public interface ITriggersProvider {
    Task<ICollection<Trigger>> LoadTriggers();
    Task<Trigger> LoadTrigger(int id);
    Task<ICollection<StateValueChangedTrigger>> LoadTriggersForState(State state);
    Task<ICollection<DeviceValueChangedTrigger>> LoadTriggersForDevice(Guid deviceId);
    Task<ICollection<TimerTrigger>> LoadTimerTriggers();
    
    
    Task<Trigger> SaveTrigger(Trigger newTrigger);
    Task UpdateTrigger(Trigger triggerUpdateModel);
    /// <summary>
    /// Takes a Location and returns both astro triggers as nullable.
    /// </summary>
    Task<(SunsetTrigger? sunset, SunriseTrigger? sunrise)> UpdateAstroTriggers(Location newLocation);
    Task DeleteTrigger(int id);
    

    Task<(SunsetTrigger sunset, SunriseTrigger? sunrise)> LoadAstroTriggers();
    /// <summary>
    /// Takes longitude and latitude as doubles; in the returned tuple only sunrise is nullable.
    /// </summary>
    Task<(SunsetTrigger sunset, SunriseTrigger? sunrise)> SaveAstroTriggers(SunsetTrigger sunset, SunriseTrigger sunrise, double longitude, double latitude);

    Task<ICollection<KNXTelegramTrigger>> LoadKnxTriggers();
}

using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.Triggers;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;

namespace GALNOTO.Logic.DAL.Providers;

/// <summary>
/// Triggers Provider
/// </summary>
public partial class TriggersProvider : ITriggersProvider
{

    #region Astro Triggers

    /// <summary>
    /// Loads the stored pair, keeps their ids and saves or updates each one whose stored state
    /// differs from a trigger built for the location. Id 0 marks a trigger that has no row yet.
    /// </summary>
    public async Task<(Domain.Model.Triggers.Astro.SunsetTrigger,
        Domain.Model.Triggers.Astro.SunriseTrigger)> CreateOrUpdateAstroTriggers(Location location)
    {
        //Create or update AstroTriggers
        //try to load AstroTriggers from DB
        var (loadedSunset, loadedSunrise) = await LoadAstroTriggers();

        //ids of Sunset and Sunrise Trigger
        var sunsetId = loadedSunset != null ? loadedSunset.Id : 0;
        var sunriseId = loadedSunrise != null ? loadedSunrise.Id : 0;

        //create SunsetTrigger and SunriseTrigger for the location
        var sunsetTrigger = new SunsetTrigger(sunsetId, "SunsetSystem - " + location.CityName, location.Longitude, location.Latitude);

        // Both names carry the city name, so renaming the city alone makes the trigger differ from
        // the stored one and causes an update.
        var sunriseTrigger = new SunriseTrigger(sunriseId, "SunriseSystem - " + location.CityName, location.Longitude, location.Latitude);

        //check if the astroTriggers have to be saved in the DB
        if (loadedSunset == null && loadedSunrise == null)
        {
            //save new AstroTriggers to DB
            (sunsetTrigger, sunriseTrigger) = await SaveAstroTriggers(sunsetTrigger, sunriseTrigger, location.Longitude, location.Latitude);
        }
        else
        {
            //update sunset trigger in DB
            if (!loadedSunset!.Equals(sunsetTrigger))
            {
                //longitude or latitude was updated => update SunsetTrigger
                await UpdateAstroTrigger(sunsetTrigger, location);
            }
            //update sunrise trigger in DB
            if (!loadedSunrise!.Equals(sunriseTrigger))
            {
                //longitude or latitude was updated => update SunriseTrigger
                await UpdateAstroTrigger(sunriseTrigger, location);
            }
        }

        // On first creation the pair comes from SaveAstroTriggers. Otherwise the ids are the
        // stored ones.
        return (sunsetTrigger, sunriseTrigger);
    }
    #endregion

    #region Triggers

    /// <summary>
    /// Replaces the stored row's name and type and all of its detail rows. Throws
    /// EntityNotFoundException when no trigger has this id.
    /// </summary>
    public async Task UpdateTrigger(Domain.Model.Triggers.Trigger trigger)
    {
        using var context = new YouviLogicDbContext();

        //load the trigger from DB
        var dbTrigger = await context.Triggers.FindAsync(trigger.Id);
        if (dbTrigger == null)
        {
            throw new EntityNotFoundException("Trigger", trigger.Id);
        }

        dbTrigger.Name = trigger.Name;
        dbTrigger.Type = trigger.Type;
        context.Triggers.Update(dbTrigger);

        //remove the old trigger details
        context.Timers.RemoveRange(context.Timers.Where(t => t.TriggerId == trigger.Id));
        context.DeviceTriggers.RemoveRange(context.DeviceTriggers.Where(d => d.TriggerId == trigger.Id));
        context.StateTriggers.RemoveRange(context.StateTriggers.Where(s => s.TriggerId == trigger.Id));
        context.KNXTelegramTriggers.RemoveRange(context.KNXTelegramTriggers.Where(t => t.TriggerId == trigger.Id));

        //add the new trigger details
        if (trigger is TimerTrigger timerTrigger)
        {
            var timer = _mapper.Map<TimerTrigger, Timer>(timerTrigger);
            // The id is set after mapping so the new detail row points at the stored trigger.
            timer.TriggerId = trigger.Id;
            context.Timers.Add(timer);
        }
        else if (trigger is DeviceValueChangedTrigger deviceValueChangedTrigger)
        {
            var deviceTrigger = _mapper.Map<DeviceValueChangedTrigger, DeviceTrigger>(deviceValueChangedTrigger);
            deviceTrigger.TriggerId = trigger.Id;
            context.DeviceTriggers.Add(deviceTrigger);
        }
        else if (trigger is StateValueChangedTrigger stateValueChangedTrigger)
        {
            var stateTrigger = _mapper.Map<StateTrigger>(stateValueChangedTrigger);
            stateTrigger.TriggerId = trigger.Id;
            context.StateTriggers.Add(stateTrigger);
        }
        else if (trigger is Domain.Model.Triggers.KNXTelegramTrigger knxTelegramTrigger)
        {
            var dbKnxTelegramTrigger = _mapper.Map<Model.Triggers.KNXTelegramTrigger>(knxTelegramTrigger);
            dbKnxTelegramTrigger.TriggerId = trigger.Id;
            context.KNXTelegramTriggers.Add(dbKnxTelegramTrigger);
        }
        else if (trigger is not Domain.Model.Triggers.Astro.AstroTrigger and not HttpTrigger)
        {
            // An astro or HTTP trigger keeps only its name and type here. Its old details are
            // already removed and none are added.
            throw new InvalidOperationException($"Trigger type is not supported for an update: {trigger.GetType()}");
        }

        // Removals, additions and the renaming are saved in one call. If this throws, none of them
        // is written.
        await context.SaveChangesAsync();
    }
    #endregion
}

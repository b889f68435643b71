/*
 * Stores new triggers and sunset/sunrise trigger pairs in the database, and updates an existing
 * astro trigger. Each create method opens its own context, finds the project flagged as current
 * and attaches every new base trigger row to it. Type-specific rows (timer, device, state, KNX
 * telegram, astro) hold the base trigger as a navigation, so one SaveChangesAsync inserts both,
 * and the generated key is then copied back onto the domain object. HTTP triggers get only a base
 * row, and their URLs are built from the key after saving.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Logic.Domain.Model;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers;
using GALNOTO.Logic.Domain.Model.Triggers.Astro;
using GALNOTO.Logic.Domain.Model.Triggers.DeviceValueChanged;
using GALNOTO.Logic.Domain.Model.Triggers.Timers;
using Trigger = GALNOTO.Logic.Domain.Model.Triggers.Trigger;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.DAL.Model.Activities;
using KNXTelegramTrigger = GALNOTO.Logic.Domain.Model.Triggers.KNXTelegramTrigger;
using DatabaseKNXTelegramTrigger = GALNOTO.Logic.DAL.Model.Triggers.KNXTelegramTrigger;
using DatabaseTrigger = GALNOTO.Logic.DAL.Model.Triggers.Trigger;
using AstroTrigger = GALNOTO.Logic.Domain.Model.Triggers.Astro.AstroTrigger;
using DatabaseAstroTrigger = GALNOTO.Logic.DAL.Model.Triggers.AstroTrigger;
using Timer = GALNOTO.Logic.DAL.Model.Triggers.Timer;
using GALNOTO.Logic.DAL.Model;

namespace GALNOTO.Logic.DAL.Providers
{
    public partial class TriggersProvider : ITriggersProvider
    {
        /// <summary>
        /// Picks the branch from the runtime type of trigger and returns the same instance with Id
        /// filled in. The project lookup runs before the switch, so an unsupported subtype still
        /// costs that query before the InvalidOperationException is thrown.
        /// </summary>
        public async Task<Trigger> CreateTriggerAsync(Domain.Model.Triggers.Trigger trigger)
        {
            using var db = new YouviLogicDbContext();
            // FirstOrDefaultAsync returns null when no project has IsCurrent set, and reading
            // current.Id on the next line then throws NullReferenceException.
            var current = await db.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
            var projectId = current.Id;
            switch (trigger)
            {
                case HttpTrigger httpTrigger:
                    // An HTTP trigger has no extra table, so only the base trigger row is written.
                    // Setting Id to 0 leaves key generation to the database.
                    var databaseHttpTrigger = new DatabaseTrigger
                    {
                        Id = 0,
                        Name = httpTrigger.Name,
                        Type = trigger.Type,
                        ProjectId = projectId
                    };
                    db.Triggers.Add(databaseHttpTrigger);
                    // The save must happen before the Id is read, because the key is only assigned
                    // on insert, and GetLanAddresses needs that key to build the URLs.
                    await db.SaveChangesAsync();

                    trigger.Id = databaseHttpTrigger.Id;
                    httpTrigger.URLs =
                        HttpTrigger.GetLanAddresses(
                            trigger
                                .Id);

                    break;

                case TimerTrigger timerTrigger:
                    var databaseTimerTrigger = _mapper.Map<Timer>(timerTrigger);
                    // The base trigger is mapped separately from the same domain object. Setting
                    // ProjectId afterwards replaces whatever value the mapper produced.
                    databaseTimerTrigger.Trigger = _mapper.Map<DatabaseTrigger>(timerTrigger);
                    databaseTimerTrigger.Trigger.ProjectId = projectId;

                    // Adding the timer row also inserts the base trigger reached through its
                    // Trigger navigation. EF Core inserts the base row first so the dependent row
                    // can reference its key.
                    db.Timers.Add(databaseTimerTrigger);
                    await db.SaveChangesAsync();

                    // The domain Id is taken from the base trigger row, not from the timer row, so
                    // all trigger kinds share one key space.
                    timerTrigger.Id = databaseTimerTrigger.Trigger.Id;
                    break;
                case DeviceValueChangedTrigger deviceValueChangedTrigger:
                    var databaseDeviceValueChangedTrigger = _mapper.Map<DeviceTrigger>(deviceValueChangedTrigger);
                    databaseDeviceValueChangedTrigger.Trigger =
                        _mapper.Map<DatabaseTrigger>(deviceValueChangedTrigger);
                    databaseDeviceValueChangedTrigger.Trigger.ProjectId = projectId;

                    db.DeviceTriggers.Add(databaseDeviceValueChangedTrigger);
                    await db.SaveChangesAsync();

                    trigger.Id = databaseDeviceValueChangedTrigger.Trigger.Id;
                    break;

                case StateValueChangedTrigger stateChangedTrigger:
                    var databaseStateValueChangedTrigger = _mapper.Map<StateTrigger>(stateChangedTrigger);
                    databaseStateValueChangedTrigger.Trigger =
                        _mapper.Map<DatabaseTrigger>(stateChangedTrigger);
                    databaseStateValueChangedTrigger.Trigger.ProjectId = projectId;

                    db.StateTriggers.Add(databaseStateValueChangedTrigger);
                    await db.SaveChangesAsync();

                    trigger.Id = databaseStateValueChangedTrigger.Trigger.Id;
                    break;

                case KNXTelegramTrigger knxTelegramTrigger:
                    // Built by hand rather than through _mapper. The nested base trigger follows
                    // the same Id = 0 and current-project rules as the HTTP branch.
                    var databaseKNXTelegramTrigger = new DatabaseKNXTelegramTrigger
                    {
                        DestinationAddress = knxTelegramTrigger.DestinationAddress,
                        Value = knxTelegramTrigger.Value,
                        DatapointTypeNumber = knxTelegramTrigger.DatapointTypeNumber,

                        Trigger = new DatabaseTrigger
                        {
                            Id = 0,
                            Name = knxTelegramTrigger.Name,
                            Type = knxTelegramTrigger.Type,
                            ProjectId = projectId
                        }
                    };

                    db.KNXTelegramTriggers.Add(databaseKNXTelegramTrigger);
                    await db.SaveChangesAsync();

                    trigger.Id = databaseKNXTelegramTrigger.Trigger.Id;
                    break;

                default:
                    throw new InvalidOperationException($"trigger type {trigger.GetType()} can't be added");
            }

            return trigger;
        }


        public async Task<(SunsetTrigger, SunriseTrigger)> CreateAstroTriggerAsync(
            double longitude, double latitude, SunsetTrigger sunsetTrigger, SunriseTrigger sunriseTrigger)
        {
            using var db = new YouviLogicDbContext();
            var current = await db.Projects.FirstOrDefaultAsync(p => p.IsCurrent);
            var projectId = current.Id;
            // The sunset and sunrise rows share one longitude/latitude pair but get separate base
            // triggers, each with a fixed type.
            var databaseSunsetAstroTrigger = new DatabaseAstroTrigger
            {
                Longitude = longitude,
                Latitude = latitude,
                Trigger = new Model.Triggers.Trigger
                {
                    Name = sunsetTrigger.Name,
                    Type = ETriggerType.Sunset,
                    ProjectId = projectId
                }
            };
            db.AstroTriggers.Add(databaseSunsetAstroTrigger);

            var databaseSunriseAstroTrigger = new DatabaseAstroTrigger
            {
                Longitude = longitude,
                Latitude = latitude,
                Trigger = new Model.Triggers.Trigger
                {
                    Name = sunriseTrigger.Name,
                    Type = ETriggerType.Sunrise,
                    ProjectId = projectId
                }
            };
            db.AstroTriggers.Add(databaseSunriseAstroTrigger);

            // One save inserts all four rows. After it, EF Core has filled in the TriggerId
            // foreign keys from the generated base keys, which is why the ids are read only
            // afterwards.
            await db.SaveChangesAsync();
            sunsetTrigger.Id = databaseSunsetAstroTrigger.TriggerId;
            sunriseTrigger.Id = databaseSunriseAstroTrigger.TriggerId;

            return (sunsetTrigger, sunriseTrigger);
        }


        public async Task UpdateAstroTriggerAsync(AstroTrigger astroTrigger, Location location)
        {
            using var db = new YouviLogicDbContext();
            // FindAsync looks up the base trigger by primary key and returns null when no row
            // matches. That case becomes an EntityNotFoundException.
            var currentTrigger = await db.Triggers.FindAsync(astroTrigger.Id);
            if (currentTrigger == null)
                throw new EntityNotFoundException(nameof(currentTrigger), astroTrigger.Id);
            currentTrigger.Name = astroTrigger.Name;
            // The astro row is found with the same key as the base trigger, so its key is the
            // trigger id.
            var currentAstroTrigger = await db.AstroTriggers.FindAsync(astroTrigger.Id);
            currentAstroTrigger.Latitude = location.Latitude;
            currentAstroTrigger.Longitude = location.Longitude;
            // The name change and the new coordinates are written in a single SaveChangesAsync
            // call.
            await db.SaveChangesAsync();
        }
    }
}

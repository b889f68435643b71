/*
 * Loads and saves the KNX date/time periodic telegram settings, which are kept in one row of
 * YouviPeriodicTelegramsSettings. Map converts that entity into KnxDateTimeSettingsDTO. Each call
 * opens and disposes its own YouviEntities context. Single() makes both methods throw unless the
 * table holds exactly one row; such errors are logged and rethrown like database failures.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public class KnxDateTimeProvider : IKnxDateTimeProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<KnxDateTimeProvider>();
        public GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO GetSettings()
        {
            try
            {
                using (YouviEntities dbContext = new YouviEntities())
                {
                    return Map(dbContext.YouviPeriodicTelegramsSettings.Single());
                }
            }
            catch (Exception e)
            {
                log.Error("Failed to get KnxDateTimeSettings from DB", e);
                throw;
            }
        }
        /// <summary>
        /// Every one of the five stored fields is overwritten from newSettings, even ones the
        /// caller did not mean to change. The method then saves and returns a DTO built from the
        /// saved entity, not the caller's own object.
        /// </summary>
        public GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO UpdateSettings(GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO newSettings)
        {
            try
            {
                YouviEntities dbContext = new YouviEntities();

                // These are declared outside the using block so the result can be returned after
                // the context is disposed.
                YouviPeriodicTelegramsSettings settings;
                GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO settingsDto;

                using (dbContext)
                {
                    settings = dbContext.YouviPeriodicTelegramsSettings.Single();

                    settings.TimeAddress = newSettings.TimeAddress;
                    settings.Interval = newSettings.Interval;
                    settings.ShouldSendDate = newSettings.ShouldSendDate;
                    settings.ShouldSendTime = newSettings.ShouldSendTime;
                    settings.DateAddress = newSettings.DateAddress;

                    dbContext.SaveChanges();

                    settingsDto = Map(settings);
                }

                return settingsDto;
            }
            catch (Exception e)
            {
                log.Error("Failed to update KnxDateTimeSettings, in DB", e);
                throw;
            }
        }

        /// <summary>
        /// This copies the same five properties that UpdateSettings writes. A new setting must be
        /// added in both places, or it will not round-trip.
        /// </summary>
        private GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO Map(YouviPeriodicTelegramsSettings settings)
        {
            return new GALNOTO.MessageBus.Common.Models.KnxDateTimeSettingsDTO()
            {
                Interval = settings.Interval,
                ShouldSendDate = settings.ShouldSendDate,
                ShouldSendTime = settings.ShouldSendTime,
                DateAddress = settings.DateAddress,
                TimeAddress = settings.TimeAddress
            };
        }
    }
}

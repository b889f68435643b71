/*
 * Reads and updates the timestamp on the icons configuration row with the highest Id. Each call
 * opens and disposes its own YouviEntities context. Errors are logged and rethrown to the caller.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public class IconsConfigurationProvider : IIconsConfigurationProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<IconsConfigurationProvider>();

        /// <summary>
        /// Only the newest row (highest Id) is changed; older rows keep their timestamps. The
        /// return value comes from the entity after SaveChanges, not from the argument.
        /// </summary>
        public DateTime UpdateTimeStamp(DateTime dateTime)
        {
            try
            {
                YouviEntities dbContext = new YouviEntities();

                using (dbContext)
                {
                    ShlIconsConfiguration configuration = dbContext.ShlIconsConfigurations.OrderByDescending(c => c.Id).FirstOrDefault();
                    
                    configuration.TimeStamp = dateTime;

                    dbContext.SaveChanges();

                    return configuration.TimeStamp;
                }
            }
            catch (Exception e)
            {
                log.Error("Failed to update the Icon ConfigurationTimestamp (version)", e);
                // A bare throw keeps the original stack trace, so the caller still sees the
                // failure after it is logged.
                throw;
            }
        }

        public DateTime GetTimeStamp()
        {
            try
            {
                YouviEntities dbContext = new YouviEntities();

                using (dbContext)
                {
                    // This picks the row the same way as UpdateTimeStamp, so it returns the last
                    // written value unless a newer row has been added since.
                    return dbContext.ShlIconsConfigurations.OrderByDescending(c => c.Id).FirstOrDefault().TimeStamp;
                }
            }
            catch (Exception e)
            {
                log.Error("Failed to get the IconConfigurationTimestamp (version)", e);
                throw;
            }
        }
    }
}

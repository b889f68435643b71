using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Services.DatabaseInitializer
{
    /// <inheritdoc />
    public class DatabaseInitializerService: IDatabaseInitializerService
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<DatabaseInitializerService>();

        /// <inheritdoc />
        public void Migrate()
        {
            try
            {
                using (SManagerEntities database = new SManagerEntities())
                {
                    database.Database.Migrate();
                    log.Info("Migration has been performed");
                }
            }
            catch (Exception)
            {
                log.Error("Migration cannot be performed");
                throw;
            }
        }
    }
}

/*
 * Stores and reads external module records, opening a new SManagerEntities context on each call
 * and using ProcessName as the lookup key. Add and Delete search by process name before changing
 * anything, so a second Add for the same process name leaves the stored row as it was. Add and
 * Delete log database errors and rethrow them. GetAll logs errors and returns an empty list, so an
 * empty result can mean either no rows or a failure.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Configurations;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Providers
{
    public class ExternalModuleInformationProvider : IExternalModuleInformationProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<ExternalModuleInformationProvider>();

        public SManagerExternalModuleInformation Add(ExternalModuleInformationModel externalModuleInformationModel)
        {
            try
            {
                using (var sManagerEntities = new SManagerEntities())
                {
                    var smExtModInfo = externalModuleInformationModel.Map();
                    // If several rows share the process name, FirstOrDefault picks one of them,
                    // and no ordering decides which.
                    var moduleInfo = sManagerEntities.SManagerExternalModuleInformations
                        .Where(moduleInformation => moduleInformation.ProcessName == smExtModInfo.ProcessName)
                        .FirstOrDefault();

                    // A new row is saved only when no row with the same process name exists.
                    if (moduleInfo == null)
                    {
                        sManagerEntities.Add(smExtModInfo);
                        sManagerEntities.SaveChanges();
                    }

                    // This is the existing row when one matched and nothing was saved, and null
                    // right after an insert.
                    return moduleInfo;
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error in Add", ex);
                // A bare throw; keeps the original stack trace after the error has been logged.
                throw;
            }
        }

        public bool Delete(string processName)
        {
            try
            {
                using (var sManagerEntities = new SManagerEntities())
                {
                    var smExtModInfo = sManagerEntities.SManagerExternalModuleInformations
                        .Where(smExtModInfo => smExtModInfo.ProcessName == processName)
                        .FirstOrDefault();

                    if (smExtModInfo != null)
                    {
                        sManagerEntities.SManagerExternalModuleInformations.Remove(smExtModInfo);
                        sManagerEntities.SaveChanges();
                        // Returns true only when a matching row was found and removed. An unknown
                        // process name gives false.
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error in Delete", ex);
                throw;
            }
        }

        public List<SManagerExternalModuleInformation> GetAll()
        {
            try
            {
                using (var sManagerEntities = new SManagerEntities())
                {
                    return sManagerEntities.SManagerExternalModuleInformations.ToList();
                }
            }
            catch (Exception ex)
            {
                log.Error($"Error in GetAll", ex);
                return new List<SManagerExternalModuleInformation>();
            }
        }
    }
}

using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.ServiceManager.Service.Models;
using GALNOTO.ServiceManager.Service.Providers;
using GALNOTO.MessageBus.Common.Models.ServiceManager;

namespace GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService
{
    /// <summary>
    /// Manages the persistence of information related to external modules.
    /// </summary>
    public class ExternalModuleInformationService : IExternalModuleInformationService
    {
        /// <summary>
        /// Thin service over the provider that logs each request before passing it on.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<ExternalModuleInformationService>();
        private IExternalModuleInformationProvider externalModuleInformationProvider;

        public ExternalModuleInformationService()
        {
            // The provider is created directly, not injected, so each service instance owns its
            // own provider.
            externalModuleInformationProvider = new ExternalModuleInformationProvider();
        }

        /// <summary>
        /// Persist Information about a new external module process.
        /// </summary>
        /// <param name="externalModuleInformationModel"></param>
        public SManagerExternalModuleInformation Add(ExternalModuleInformationModel externalModuleInformationModel)
        {
            log.Info("Request add with ProcessName " + externalModuleInformationModel.ProcessName + "...");
            return externalModuleInformationProvider.Add(externalModuleInformationModel);
        }

        /// <summary>
        /// Delets all database entrys with the given process name.
        /// </summary>
        /// <param name="processName">ProcessName of the rows to delete</param>
        /// <returns>True if any entry was deleted.</returns>
        public bool Delete(string processName)
        {
            log.Info("Request delete with ProcessName " + processName + " ...");
            return externalModuleInformationProvider.Delete(processName);
        }

        /// <summary>
        /// Returns every stored external module record as provided, without filtering.
        /// </summary>
        public List<SManagerExternalModuleInformation> GetAll()
        {
            log.Info("Request all registered external module informations...");
            return externalModuleInformationProvider.GetAll();
        }
    }
}

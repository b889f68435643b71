/*
 * Contract for tracking external modules that run outside the service manager: listing them,
 * adding one built from a model, and deleting one by its process name.
 */
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Services.ExternalModuleInformationService
{
    public interface IExternalModuleInformationService
    {
        /// <returns>A list all external processes, that are started without SManager.</returns>
        List<SManagerExternalModuleInformation> GetAll();

        /// <summary>
        /// A null return means no module information came back, so callers must check it before
        /// use.
        /// </summary>
        SManagerExternalModuleInformation? Add(ExternalModuleInformationModel externalModuleInformationModel);

        bool Delete(string processName);
    }
}

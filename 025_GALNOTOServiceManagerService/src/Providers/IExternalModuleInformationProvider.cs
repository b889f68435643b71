/*
 * Contract to list, add and delete external module records: Add takes the message-bus model and
 * returns the stored type, and Delete, keyed by process name, returns a bool.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Providers
{
    public interface IExternalModuleInformationProvider
    {
        List<SManagerExternalModuleInformation> GetAll();
        SManagerExternalModuleInformation Add(ExternalModuleInformationModel externalModuleInformationModel);
        bool Delete(string processName);
    }
}

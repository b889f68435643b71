/*
 * Two extension methods copy the process name, application DLL name and folder name between the
 * message-bus SManagerExternalModuleInformation type and the service's own
 * ExternalModuleInformationModel, in either direction.
 */
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Helper
{
    public static class ExternalModuleInformationMapper
    {
        /// <summary>
        /// Only these three properties are carried over; a null receiver throws
        /// NullReferenceException on the first property read.
        /// </summary>
        public static ExternalModuleInformationModel Map(this SManagerExternalModuleInformation sManagerExternalModule)
        {
            return new ExternalModuleInformationModel
            {
                ProcessName = sManagerExternalModule.ProcessName,
                ApplicationDllName = sManagerExternalModule.ApplicationDllName,
                FolderName = sManagerExternalModule.FolderName
            };
        }

        public static SManagerExternalModuleInformation Map(this ExternalModuleInformationModel externalModule)
        {
            return new SManagerExternalModuleInformation
            {
                ProcessName = externalModule.ProcessName,
                ApplicationDllName = externalModule.ApplicationDllName,
                FolderName = externalModule.FolderName
            };
        }
    }
}

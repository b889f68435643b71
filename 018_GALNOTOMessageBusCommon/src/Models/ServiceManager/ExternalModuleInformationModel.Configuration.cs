using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace GALNOTO.MessageBus.Common.Models.ServiceManager
{
    /// <summary>
    /// The information the REST service (022) sends the service manager for a registered module: its process
    /// configuration; the module's folder is named by its application id.
    /// </summary>
    public partial class ExternalModuleInformationModel
    {
        public ExternalModuleInformationModel()
        {
        }

        public ExternalModuleInformationModel(ExternalModuleConfigurationDTO externalModuleConfiguration)
        {
            ProcessName = externalModuleConfiguration.ExternalModuleProcessConfiguration?.ProcessName;
            ApplicationDllName = externalModuleConfiguration.ExternalModuleProcessConfiguration?.ApplicationDllName;
            FolderName = externalModuleConfiguration.ApplicationId;
        }
    }
}

/*
 * External module configuration contract. Register takes and returns a DTO, and lookups go by
 * numeric id, application id or database name. Other calls reset a database's user credentials,
 * refresh installation status, check whether a database exists, and map a URL to a gateway URL.
 */
using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace GALNOTO.REST.Service.Services.ExternalModules
{
    public interface IExternalModulesService : IDisposable
    {
        ExternalModuleConfigurationDTO Register(ExternalModuleConfigurationDTO externalModuleConfiguration);
        ExternalModuleConfigurationDTO Get(int id);
        ExternalModuleConfigurationDTO GetByApplicationId(string applicationId);
        ExternalModuleConfigurationDTO GetByDatabaseName(string databaseName);
        IList<ExternalModuleConfigurationDTO> GetAll();
        void ReconfigureUserCredentials(string databaseName, string userName, string password);
        void UpdateExternalModulesInstallationStatus();
        void CheckIfDatabaseExists(string databaseName);
        string MapUrlToGatewayUrl(string url);
    }
}

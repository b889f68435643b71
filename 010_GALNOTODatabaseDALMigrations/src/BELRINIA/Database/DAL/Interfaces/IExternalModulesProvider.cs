// The contract of ExternalModulesProvider that 022 programs against; no file of the first commit declares it.
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace BELRINIA.Database.DAL.Interfaces
{
    /// <summary>
    /// Persistence operations for external modules: records are added, updated and read as
    /// ExternalModuleConfigurationDTO by id, application id or database name, while the
    /// database-level members work on a module id or a database name.
    /// </summary>
    public interface IExternalModulesProvider
    {
        bool Exists(string applicationId);
        ExternalModuleConfigurationDTO Add(ExternalModuleConfigurationDTO externalModuleConfigurationDTO);
        ExternalModuleConfigurationDTO Update(ExternalModuleConfigurationDTO externalModuleConfigurationDTO);
        ExternalModuleConfigurationDTO Get(int id);
        ExternalModuleConfigurationDTO GetByApplicationId(string applicationId);
        ExternalModuleConfigurationDTO GetByDatabaseName(string databaseName);
        IList<ExternalModuleConfigurationDTO> GetAll();
        void ConfigureDatabase(int externalModuleId, ExternalModuleDatabaseConnectionDTO databaseConnection);
        void ReconfigureUserCredentials(string databaseName, string userName, string password);
        void UpdateVersion(int Id, string version);
        /// <summary>
        /// Keyed by database name, like ReconfigureUserCredentials, CheckifDataBaseExist and
        /// DropModuleDatabaseByName, while ConfigureDatabase and CreateDatabaseAndUser take the
        /// module id.
        /// </summary>
        long GetLastMigrationId(string databaseName);
        bool CheckifDataBaseExist(string databaseName);
        void CreateDatabaseAndUser(int externalModuleId, ExternalModuleDatabaseConnectionDTO databaseConnection);
        void SetInstallStatus(int id, bool isInstalled);
        void Delete(int id);
        void DropModuleDatabaseByName(string databaseName);
    }
}

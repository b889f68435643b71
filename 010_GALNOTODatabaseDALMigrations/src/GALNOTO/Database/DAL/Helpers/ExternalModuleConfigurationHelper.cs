// Maps external modules between ExternalModuleConfigurationDTO and emodule$configuration with its database, process
// and UI rows; ExternalModulesProvider calls it and no file of the first commit holds it.
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.ExternalModule;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Two-way mapping between the DTO and the entity with its optional database, process and UI
    /// rows; the two directions are not symmetric, since the entity side never writes Id and the
    /// DTO side adds the derived IsCreatingDbNeeded.
    /// </summary>
    public static class ExternalModuleConfigurationHelper
    {
        /// <summary>
        /// Fills <paramref name="entity"/> (a new one when null) from the DTO; sub-configurations missing in the DTO
        /// are left as they are.
        /// </summary>
        public static ExternalModuleConfiguration MapExternalModuleConfigurationEntity(ExternalModuleConfigurationDTO dto, ExternalModuleConfiguration entity)
        {
            // A null entity gives a new one, so the same method serves Add and Update; with a
            // loaded entity, its Id and any navigation the DTO leaves null stay as loaded.
            entity ??= new ExternalModuleConfiguration();
            entity.ApplicationId = dto.ApplicationId;
            entity.Version = dto.Version;
            // Enums are stored by their int value and cast back unchecked in
            // MapExternalModuleConfigurationDTO, so a stored id outside the enum comes back as an
            // unnamed enum value instead of failing.
            entity.ExternalModuleTypeId = (int)dto.ExternalModuleType;
            entity.IsInstalled = dto.IsInstalled;
            // A null sub-configuration in the DTO means "leave it", never "remove it": an update
            // cannot delete an existing database, process or UI row through this method.
            if (dto.DatabaseConnection != null)
            {
                // The sub-entity is created only when absent, so an update overwrites the fields
                // of the row already attached instead of adding a second one.
                entity.ExternalModuleDatabaseConfiguration ??= new ExternalModuleDatabaseConfiguration();
                entity.ExternalModuleDatabaseConfiguration.Schema = dto.DatabaseConnection.Schema;
                entity.ExternalModuleDatabaseConfiguration.UserName = dto.DatabaseConnection.UserName;
                entity.ExternalModuleDatabaseConfiguration.Password = dto.DatabaseConnection.Password;
            }
            if (dto.ExternalModuleProcessConfiguration != null)
            {
                entity.ExternalModuleProcessConfiguration ??= new ExternalModuleProcessConfiguration();
                entity.ExternalModuleProcessConfiguration.ProcessName = dto.ExternalModuleProcessConfiguration.ProcessName;
                entity.ExternalModuleProcessConfiguration.ApplicationDllName = dto.ExternalModuleProcessConfiguration.ApplicationDllName;
                entity.ExternalModuleProcessConfiguration.ExternalModuleProcessTypeId = (int)dto.ExternalModuleProcessConfiguration.ExternalModuleProcessType;
            }
            if (dto.ExternalModuleUIConfiguration != null)
            {
                entity.ExternalModuleUIConfiguration ??= new ExternalModuleUIConfiguration();
                entity.ExternalModuleUIConfiguration.StartArguments = dto.ExternalModuleUIConfiguration.StartArguments;
                entity.ExternalModuleUIConfiguration.ExternalModuleUITypeId = (int)dto.ExternalModuleUIConfiguration.ExternalModuleUIType;
            }
            return entity;
        }

        /// <summary>
        /// Reads the three navigation properties as they are on the entity; each one that is null
        /// yields a null sub-DTO.
        /// </summary>
        public static ExternalModuleConfigurationDTO MapExternalModuleConfigurationDTO(ExternalModuleConfiguration entity)
        {
            var database = entity.ExternalModuleDatabaseConfiguration;
            var process = entity.ExternalModuleProcessConfiguration;
            var ui = entity.ExternalModuleUIConfiguration;
            // IsCreatingDbNeeded is not stored but derived: a module with a database row and no
            // process row maps to IsCreatingDbNeeded true and a null
            // ExternalModuleProcessConfiguration.
            return new ExternalModuleConfigurationDTO
            {
                Id = entity.Id,
                ApplicationId = entity.ApplicationId,
                Version = entity.Version,
                ExternalModuleType = (EExternalModuleType)entity.ExternalModuleTypeId,
                IsInstalled = entity.IsInstalled,
                IsCreatingDbNeeded = database != null,
                DatabaseConnection = database == null ? null : new ExternalModuleDatabaseConnectionDTO
                {
                    Schema = database.Schema,
                    UserName = database.UserName,
                    Password = database.Password
                },
                ExternalModuleProcessConfiguration = process == null ? null : new ExternalModuleProcessConfigurationDTO
                {
                    ProcessName = process.ProcessName,
                    ApplicationDllName = process.ApplicationDllName,
                    ExternalModuleProcessType = (EExternalModuleProcessType)process.ExternalModuleProcessTypeId
                },
                ExternalModuleUIConfiguration = ui == null ? null : new ExternalModuleUIConfigurationDTO
                {
                    StartArguments = ui.StartArguments,
                    ExternalModuleUIType = (EExternalModuleUIType)ui.ExternalModuleUITypeId
                }
            };
        }
    }
}

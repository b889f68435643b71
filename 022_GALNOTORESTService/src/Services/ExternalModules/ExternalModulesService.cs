/*
 * Keeps stored external-module records in step with registrations, with the Windows Uninstall
 * registry and with websocket clients. Register adds or updates a record through the provider and
 * generates database credentials for non-WebURL modules that ask for one. On Windows the
 * constructor reconciles stored install flags with the registry once, then starts WMI watchers
 * whose events rerun that reconciliation. Every read except GetByDatabaseName passes results
 * through SetAdditionalExternalModuleConfiguration, which fills in port, migration id and
 * gateway-mapped start URL. Register and the watcher callback share syncLock, so they never
 * overlap each other.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models.Discovery;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Services.WebSocket;
using CommonLogger = TaldaLor.Common.Utils.CommonLogging.LogManager;
using LogManagerFactory = TaldaLor.Common.Utils.CommonLogging.LogManagerFactory;
using TaldaLor.Common.Utils;
using BELRINIA.Database.DAL.MySqlDataProvider;
using BELRINIA.Database.DAL.Interfaces;

namespace GALNOTO.REST.Service.Services.ExternalModules
{
    public class ExternalModulesService : IExternalModulesService, IDisposable
    {
        private static readonly LogManagerFactory Logger = CommonLogger.GetLogger<ExternalModulesService>();
        private IExternalModulesProvider provider;
        private IWebSocketService webSocketService;

        /// <summary>
        /// Watcher for the native Uninstall key; stays null if the key is missing or the watcher
        /// fails to start.
        /// </summary>
        private ManagementEventWatcher _managementEventWatcher;
        /// <summary>
        /// Watcher for the 32-bit Wow6432Node Uninstall key, under the same rules as the native
        /// one.
        /// </summary>
        private ManagementEventWatcher _managementEventWatcherForWow6432Node;
        private bool disposed;
        /// <summary>
        /// Shared by Register and UninstallKeyPathUpdated so a registration and an event-driven
        /// status refresh do not interleave provider writes.
        /// </summary>
        private object syncLock = new object();

		public ExternalModulesService(IWebSocketService webSocketService)
		{
            this.webSocketService = webSocketService;
            this.provider = new ExternalModulesProvider();
            // Registry and WMI exist only on Windows; elsewhere stored install flags are never
            // reconciled and no watchers are created.
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // Runs once before the watchers start, because changes made while no watcher was
                // running raise no events.
                UpdateExternalModulesInstallationStatus();
                InitializeUninstallKeyWatcher();
            }
        }

        public ExternalModuleConfigurationDTO Register(ExternalModuleConfigurationDTO externalModuleConfiguration)
        {
            lock (syncLock)
            {
                try
                {
                    ExternalModuleConfigurationDTO result = null;
                    Logger.Info("Register service with ApplicationId: " + externalModuleConfiguration.ApplicationId);
                    // A registering module is stored as installed; a later status pass sets it
                    // back to false if the registry has no matching entry.
                    externalModuleConfiguration.IsInstalled = true;

                    if (provider.Exists(externalModuleConfiguration.ApplicationId))
					{
                        result = provider.Update(externalModuleConfiguration);

                        if (externalModuleConfiguration.ExternalModuleType != EExternalModuleType.WebURL)
						{
                            // On update, a database is created only when requested and the schema
                            // named in the stored result does not exist yet, so existing
                            // credentials are reused.
                            if (externalModuleConfiguration.IsCreatingDbNeeded && !provider.CheckifDataBaseExist(result.DatabaseConnection.Schema))
                            {
                                provider.CreateDatabaseAndUser(result.Id, result.DatabaseConnection);
                            }
                        }

                        SetAdditionalExternalModuleConfiguration(result);

                        // Only the update path notifies clients; a newly added module sends no
                        // websocket message here.
                        webSocketService.SendMessage("OnExternalModuleChanged", new WebSocketExternalModuleModel(WebSocketEvents.Refresh, result));
					}
                    else
					{
                        Logger.Info("Service with ApplicationId: " + externalModuleConfiguration.ApplicationId + " does not exists. Registering it.");

                        if (externalModuleConfiguration.ExternalModuleType != EExternalModuleType.WebURL)
						{
							// Any connection supplied by the caller is replaced: either by freshly
							// generated credentials or by null when no database is needed.
							externalModuleConfiguration.DatabaseConnection = externalModuleConfiguration.IsCreatingDbNeeded ? GenerateDBCredentials(externalModuleConfiguration) : null;

							result = provider.Add(externalModuleConfiguration);

							// ConfigureDatabase runs only when credentials were generated above.
							if (result.DatabaseConnection != null)
							{
								provider.ConfigureDatabase(result.Id, result.DatabaseConnection);
							}
						}
						else
						{
							// WebURL modules skip all database handling and are stored as given.
							result = provider.Add(externalModuleConfiguration);
						}

						SetAdditionalExternalModuleConfiguration(result);
					}

					return result;
                }
                catch (Exception ex)
                {
                    Logger.Error("Error while registering external module configuration", ex);
                    throw;
                }
            }
		}

        [SupportedOSPlatform("windows")]
        private void InitializeUninstallKeyWatcher()
		{
			try
			{
				// Both the native and the Wow6432Node Uninstall paths are watched, since 32-bit
				// installers register under the latter.
				string[] searchedSubKeys = new string[]
				{
					"Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall",
					"Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall"
				};

				for (int i = 0; i < searchedSubKeys.Length; i++)
				{
					string subkey = searchedSubKeys[i];

					try
					{
                        // The key is opened only to test that it exists; continue still disposes
                        // it through the using block and skips watcher creation.
                        using (var registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subkey))
                        {
						    if (registryKey == null)
						    {
							    continue;
						    }
                        }

						// WQL string literals need backslashes doubled, so a backslash in the path
						// appears twice in the query. RegistryTreeChangeEvent fires for changes
						// anywhere under RootPath.
						string namespacePath = @"SELECT * FROM RegistryTreeChangeEvent WHERE Hive = 'HKEY_LOCAL_MACHINE' AND RootPath = '" + subkey.Replace(@"\", @"\\") + "'";

						// The path decides which field holds the watcher, so Dispose can stop each
						// one separately.
						if (subkey.Contains("Wow6432Node"))
						{
                            _managementEventWatcherForWow6432Node = new ManagementEventWatcher(new WqlEventQuery(namespacePath));
                            _managementEventWatcherForWow6432Node.EventArrived += new EventArrivedEventHandler(UninstallKeyPathUpdated);
                            _managementEventWatcherForWow6432Node.Start();
                        }
						else
						{
							_managementEventWatcher = new ManagementEventWatcher(new WqlEventQuery(namespacePath));
							_managementEventWatcher.EventArrived += new EventArrivedEventHandler(UninstallKeyPathUpdated);
							_managementEventWatcher.Start();
						}
					}
					catch (Exception ex)
					{
						// A failure for one key is only a warning and the loop moves on to the
						// other key.
						Logger.Warn("Failed to initialize watcher for" + subkey + ". Exception is: " + ex.Message, ex);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error("An error occured when initializing Windows Uninstall key path watcher. Exception: ", ex);
				throw;
			}
		}

		[SupportedOSPlatform("windows")]
		private void UninstallKeyPathUpdated(object sender, EventArrivedEventArgs e)
		{
			// WMI raises this on its own thread; the lock keeps it from running alongside Register
			// or another event.
			lock (syncLock)
			{
				Logger.Info("Uninstall key path updated. Initializing external Youvi module status update process.");
				UpdateExternalModulesInstallationStatus();
			}
		}

        [SupportedOSPlatform("windows")]
        public void UpdateExternalModulesInstallationStatus()
		{
			try
			{
				Logger.Info("Updating external youvi module installation status...");

				// Flags are read from stored records; GetAll also decorates each record, which
				// this pass does not need but does not harm.
				foreach (ExternalModuleConfigurationDTO registeredExternalModule in GetAll())
				{
					if (registeredExternalModule.ExternalModuleType != EExternalModuleType.WebURL)
					{
						// A module counts as present only when a registry entry's DisplayName
						// equals its ApplicationId exactly; a null productInfo means not found.
						YouviProductInfo productInfo = YouviProductInfo.GetProductInfoFromRegistry(registeredExternalModule.ApplicationId, "YouVi", combineWith32BitDatabase: true);
                        bool moduleFoundOnTheMachine = productInfo?.DisplayName == registeredExternalModule.ApplicationId;

						// IsInstalled of false or null plus a registry match gives Add; true plus
						// no match gives Remove; matching states change nothing.
						if (registeredExternalModule.IsInstalled != true && moduleFoundOnTheMachine)
						{
							Logger.Info("Service with ApplicationId: " + registeredExternalModule.ApplicationId + " is RE-installed on the machine. Setting DB status accordingly.");
							provider.SetInstallStatus(registeredExternalModule.Id, isInstalled: true);
							webSocketService.SendMessage("OnExternalModuleChanged", new WebSocketExternalModuleModel(WebSocketEvents.Add, registeredExternalModule));
						}
						else if (registeredExternalModule.IsInstalled == true && !moduleFoundOnTheMachine)
						{
							Logger.Info("Service with ApplicationId: " + registeredExternalModule.ApplicationId + " is removed from the machine. Setting DB status accordingly.");
							provider.SetInstallStatus(registeredExternalModule.Id, isInstalled: false);
                            webSocketService.SendMessage("OnExternalModuleChanged", new WebSocketExternalModuleModel(WebSocketEvents.Remove, registeredExternalModule));
                        }

						// Uses the IsInstalled value read at the start of this pass, so a module
						// just marked reinstalled gets its version synced on a later pass. The
						// stored Version's string form is compared with the registry
						// DisplayVersion.
						if (registeredExternalModule.IsInstalled == true && moduleFoundOnTheMachine && !registeredExternalModule.Version.ToString().Equals(productInfo?.DisplayVersion))
						{
							provider.UpdateVersion(registeredExternalModule.Id, productInfo?.DisplayVersion);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error("Error while updating the external modules installation status", ex);
				throw;
			}
		}

		public ExternalModuleConfigurationDTO GetByApplicationId(string applicationId)
        {
            try
            {
                // Null means no module has that ApplicationId; it is returned without decoration.
                var result = provider.GetByApplicationId(applicationId);

                if (result != null)
				{
                    SetAdditionalExternalModuleConfiguration(result);
                }

                return result;
            }
            catch (Exception ex)
            {
                Logger.Error("Error while getting external module configuration by application Id", ex);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO GetByDatabaseName(string databaseName)
        {
            try
            {
                // Returned as stored, without the port, migration id or URL mapping applied by the
                // other getters.
                return provider.GetByDatabaseName(databaseName);
            }
            catch (Exception ex)
            {
                Logger.Error("Error while getting external module configuration by database name", ex);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO Get(int id)
        {
            try
            {
                // Null means no module has that id; it is returned without decoration.
                var result = provider.Get(id);

                if (result != null)
				{
                    SetAdditionalExternalModuleConfiguration(result);
                }

                return result;
            }
            catch (Exception ex)
            {
                Logger.Error("Error while getting external module configuration by Id", ex);
                throw;
            }
        }

        /// <summary>
        /// Mutates the DTO in place; the port always comes from current configuration, overriding
        /// what was stored.
        /// </summary>
        private void SetAdditionalExternalModuleConfiguration(ExternalModuleConfigurationDTO result)
		{
			if (result.DatabaseConnection != null)
			{
				result.DatabaseConnection.Port = YouviServicesConfigurationManager.Read().MySQLServerPort;

                // The last migration id is read only for installed modules whose schema exists;
                // otherwise it keeps its stored value.
                if (result.IsInstalled == true)
				{
                    if (provider.CheckifDataBaseExist(result.DatabaseConnection.Schema))
                    {
                        result.DatabaseConnection.LastMigrationId = provider.GetLastMigrationId(result.DatabaseConnection.Schema);
                    }
                }
            }

            // A module without a UI (its UI configuration is null, as the register route allows) has no start URL.
            if (result.ExternalModuleUIConfiguration != null)
                result.ExternalModuleUIConfiguration.StartArguments = MapUrlToGatewayUrl(result.ExternalModuleUIConfiguration.StartArguments);
        }

		public IList<ExternalModuleConfigurationDTO> GetAll()
        {
            try
            {
                var result = provider.GetAll();

                foreach (ExternalModuleConfigurationDTO extModule in result)
				{
                    SetAdditionalExternalModuleConfiguration(extModule);
                }

                return result;
            }
            catch (Exception ex)
            {
                Logger.Error("Error while getting all external module configurations", ex);
                throw;
            }
        }

        /// <summary>
        /// Passes straight to the provider, with no logging or exception handling here.
        /// </summary>
        public void ReconfigureUserCredentials(string databaseName, string userName, string password)
        {
            provider.ReconfigureUserCredentials(databaseName, userName, password);
        }

        private ExternalModuleDatabaseConnectionDTO GenerateDBCredentials(ExternalModuleConfigurationDTO externalModuleConfiguration)
        {
            // Trim, then spaces to underscores, then lowercase: " My App " becomes schema "my_app"
            // and user "my_app_med".
            string dbSchemaName = externalModuleConfiguration.ApplicationId.Trim().Replace(' ', '_').ToLower();
            string dbUserName = $"{dbSchemaName}_med";
            // A new password is generated each time a new module is registered with a database.
            string dbUserPassword = Password.Generate(45);
            return new ExternalModuleDatabaseConnectionDTO { UserName = dbUserName, Password = dbUserPassword, Schema = dbSchemaName, Port = YouviServicesConfigurationManager.Read().MySQLServerPort };
        }

		public void CheckIfDatabaseExists(string databaseName)
		{
			provider.CheckifDataBaseExist(databaseName);
		}

        /// <summary>
        /// Dispose(true) releases the watchers; SuppressFinalize follows the standard dispose
        /// pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Watchers are only ever created on Windows, so other platforms have nothing to
                // release.
                if (disposing && RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    if (_managementEventWatcher != null)
                    {
                        // Stop ends event delivery before the watcher is disposed; the disposed
                        // flag makes repeated Dispose calls do nothing.
                        _managementEventWatcher.Stop();
                        _managementEventWatcher.Dispose();
                        _managementEventWatcher = null;
                    }

                    if (_managementEventWatcherForWow6432Node != null)
                    {
						_managementEventWatcherForWow6432Node.Stop();
						_managementEventWatcherForWow6432Node.Dispose();
						_managementEventWatcherForWow6432Node = null;
                    }
                }

                disposed = true;
            }
        }

		public string MapUrlToGatewayUrl(string url)
		{
			// Configuration is read outside the try, so a failure here propagates instead of
			// falling back to the original URL.
			YouviServicesConfiguration youviServicesConfig = YouviServicesConfigurationManager.Read();
			LogicUIServiceConfiguration logicUIServiceConfiguration = LogicUIServiceConfigurationManager.Read();
			try
			{
				var uriBuilder = new UriBuilder(url);

				if (uriBuilder.Port == youviServicesConfig.YouviConfigurationServicePort)
				{
					uriBuilder.Port = youviServicesConfig.GatewayPort;
				}
				else if (uriBuilder.Port == logicUIServiceConfiguration.LogicUIServicePort)
				{
					uriBuilder.Port = youviServicesConfig.GatewayPort;
					// For the logic UI port, the whole original path is replaced with
					// "bau/logic_ui"; URLs on any other port keep their port and path.
					uriBuilder.Path = "bau/logic_ui";
				}

				return uriBuilder.ToString();
			}
			catch (Exception ex)
			{
				Logger.Warn("Url cannot be mapped.", ex);
				// A null or malformed URL makes UriBuilder throw; the input is then returned
				// unchanged.
				return url;
			}
		}
	}
}

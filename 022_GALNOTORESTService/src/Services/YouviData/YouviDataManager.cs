/*
 * Backs up and restores the product's data. Backup dumps the main, logic and custom-data schemas
 * and every external-module schema through the command-run service, encrypts each dump with the
 * content password and zips it. It also adds an archive of non-default icon files and two JSON
 * manifests, packs everything into one zip, then deletes the pieces. MakeYouviRestorePoint wraps
 * Backup with a versioned, timestamped name and keeps only the 16 newest files in the backup
 * folder; RestoreData takes such a restore point before it drops and reloads a database. Other
 * members install packages, check certificates and signatures, report product info, run migrations
 * after a restore and build the module list. All of them share the backup directory and the
 * providers set in the constructor.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Utilities;
using BELRINIA.Database.DAL.MySqlDataProvider;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Models.YOUVIDependency;
using GALNOTO.REST.Service.Models.YouiviModules;
using GALNOTO.REST.Service.Services.Installation;
using GALNOTO.REST.Service.Services.LinuxConfiguration;
using GALNOTO.REST.Service.Services.OSCommandRun;
using GALNOTO.REST.Service.Services.UserSettings;
using Utility = GALNOTO.MessageBus.Common.Helpers.Utility;
using BELRINIA.Database.DAL.Interfaces;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Models.YouviData;

namespace GALNOTO.REST.Service.Services.YouviData
{
    public partial class YouviDataManager : IYouviDataManager
    {
        #region Global Variables

        private static readonly LogManagerFactory Log = LogManager.GetLogger<YouviDataManager>();
        /// <summary>
        /// On Linux the backups go under the Linux data folder constant, elsewhere under the
        /// application base directory, in both cases in a DataBackup subfolder. The path is
        /// computed once, when the instance is constructed.
        /// </summary>
        private readonly string _backupDirectory = Path.Combine(RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? GALNOTO.MessageBus.Common.Constants.LinuxYouviDataFolder : AppDomain.CurrentDomain.BaseDirectory, "DataBackup");

        private IDataProvider _dataProvider;
        private IExternalModulesProvider _externalModulesProvider;
        private IPluginDeviceProvider _pluginDeviceProvider;

        private readonly IInstallationService _installationsService;
        private readonly IOSCommandRun _commandRunService;
        private IYouviClientDeviceProvider _youviClientDeviceProvider;
        private readonly IUserSettingsService _userSettingsService;
        private readonly ILinuxConfigurationService _linuxConfigurationService;

        private static readonly string DefaultIconsFolderName = "DefaultIcon";

        /// <summary>
        /// Path.Combine with a single argument returns that argument unchanged, so this is the base
        /// directory. Icon paths stored in the database are resolved against it.
        /// </summary>
        private static string _currentDirectory => Path.Combine(AppDomain.CurrentDomain.BaseDirectory);

        #endregion Global Variables



        #region Constructor

        public YouviDataManager(IInstallationService installationService
            , IDataProvider dataProvider
            , IOSCommandRun commandRunService
            , IYouviClientDeviceProvider youviClientDeviceProvider
            , IUserSettingsService userSettingsService
            , ILinuxConfigurationService linuxConfigurationService)
        {
            _installationsService = installationService;
            _dataProvider = dataProvider;
            _commandRunService = commandRunService;
            // Unlike the other dependencies, these two providers are created here rather than
            // passed in.
            _externalModulesProvider = new ExternalModulesProvider();
            _pluginDeviceProvider = new GALNOTO.Database.DAL.MySqlDataProvider.PluginDeviceProvider();
            _youviClientDeviceProvider = youviClientDeviceProvider;
            _userSettingsService = userSettingsService;
            _linuxConfigurationService = linuxConfigurationService;
        }

        #endregion Constructor



        #region Public Methods
        /// <summary>
        /// Reads every file under the Plugins folder whose name starts with YOUVI.Plugins., at any
        /// depth, as a plugin manifest and writes its Id and Version to the plugin store. One try
        /// wraps the whole loop, so the first bad file ends the pass and leaves later files
        /// unprocessed; the error is only logged and nothing is returned.
        /// </summary>
        public void UpdatePluginVersionAfterRestore()
        {
            try
            {
                Log.Info("Plugin version guncelleme baslatiliyor");
                // This uses the process working directory, not the application base directory used
                // elsewhere in the class; the two differ if the working directory has been
                // changed.
                var currentPluginDirectory = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, "Plugins"), "YOUVI.Plugins.*", SearchOption.AllDirectories);

                for (int i = 0; i < currentPluginDirectory.Length; i++)
                {
                    string filePath = currentPluginDirectory[i];
                    GALNOTO.MessageBus.Common.Models.Plugins.ManifestDTO item = null;

                    using (StreamReader file = File.OpenText(filePath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        item = (GALNOTO.MessageBus.Common.Models.Plugins.ManifestDTO)serializer.Deserialize(file, typeof(GALNOTO.MessageBus.Common.Models.Plugins.ManifestDTO));
                    }

                    // An empty file deserializes to null, so item.Id throws here and the catch
                    // ends the whole pass.
                    _pluginDeviceProvider.UpdatePluginVersion(item.Id, item.Version.ToString());
                }
            }
            catch (Exception ex)
            {
                Log.Error("Samantadaki Versiyon Guncellenemedi", ex);
            }
        }

        /// <summary>
        /// The order of steps is: main schema, logic schema, custom-data schema, icons, external
        /// modules, configuration manifest, installation manifest, final archive, cleanup. When
        /// filePath is null, a name built from the current timestamp inside the backup folder is
        /// used. If any step throws, the error is logged and rethrown. The intermediate zips and
        /// JSON files are deleted only after the final archive succeeds, so a failure leaves them
        /// in the backup folder.
        /// </summary>
        public async Task<string> Backup(string contentPassword, string filePath = null)
        {

            try
            {
                // One timestamp serves as the name suffix for every intermediate file of this run,
                // so all the parts of one backup share it.
                var today = TaldaLor.Crypto.Common.Utilities.Utility.GetCurrentTimeTimestamp100u();

                Directory.CreateDirectory(_backupDirectory);

                filePath = filePath ?? Path.Combine(_backupDirectory, $"YouviData_{today}.zip");

                var dbConfigurationList = new List<YouviDBConfiguration>();

                var fileList = new List<string>();

                // Returns the full path of the encrypted, zipped dump. The raw and encrypted .sql
                // files are already deleted by the time it returns.
                string preparePasswordProtectedDataContentZipFileResult = await PreparePasswordProtectedDataContentZipFile(_backupDirectory, today, ConnectionStringManager.Instance.Connection.Database, contentPassword, refreshcontent: true);

                string youviDataZipFileName = preparePasswordProtectedDataContentZipFileResult;

                // Each manifest entry records the schema name, the zip path, the product version
                // and the migration id. FileName holds the full local path, while the final
                // archive stores only the bare file name as its entry.
                dbConfigurationList.Add(new YouviDBConfiguration
                {
                    ApplicationId = "YOUVI",
                    ApplicationVersion = VersionHelper.GetProductionVersion(),
                    DatabaseName = ConnectionStringManager.Instance.Connection.Database,
                    FileName = youviDataZipFileName,
                    LastMigrationId = _dataProvider.GetLastMigrationId().ToString()
                });

                fileList.Add(youviDataZipFileName);

                var logicPreparePasswordProtectedDataContentZipFileResult = await PreparePasswordProtectedDataContentZipFile(_backupDirectory, today, ConnectionStringManager.Instance.LogicSchema, contentPassword, refreshcontent: true);

                var logicDataZipFileName = logicPreparePasswordProtectedDataContentZipFileResult;

                dbConfigurationList.Add(new YouviDBConfiguration
                {
                    ApplicationId = "YOUVI_Logic",
                    ApplicationVersion = VersionHelper.GetProductionVersion(),
                    DatabaseName = ConnectionStringManager.Instance.LogicSchema,
                    FileName = logicDataZipFileName,
                    LastMigrationId = _dataProvider.GetLastMigrationId().ToString()
                });

                fileList.Add(logicDataZipFileName);

                var customDataPreparePasswordProtectedDataContentZipFileResult = await PreparePasswordProtectedDataContentZipFile(_backupDirectory, today, ConnectionStringManager.Instance.CustomDataSchema, contentPassword, refreshcontent: true);

                string customDbZipFile = customDataPreparePasswordProtectedDataContentZipFileResult;

                fileList.Add(customDbZipFile);

                // The custom-data entry sets no version or migration id, so those fields are
                // written to the JSON as null.
                dbConfigurationList.Add(new YouviDBConfiguration
                {
                    ApplicationId = "YOUVI_Data",
                    DatabaseName = ConnectionStringManager.Instance.CustomDataSchema,
                    FileName = customDbZipFile
                });

                // An empty result means there are no custom icons or the icon step failed. In that
                // case icons appear neither in the archive nor in the manifest.
                var iconZipFilePath = PrepareCustomIconsAndImages(_backupDirectory);

                if (!string.IsNullOrEmpty(iconZipFilePath))
                {
                    fileList.Add(iconZipFilePath);
                    dbConfigurationList.Add(new YouviDBConfiguration()
                    {
                        ApplicationId = DefaultIconsFolderName,
                        FileName = iconZipFilePath
                    });
                }

                // Both lists are appended to in place, so the manifest written next already
                // includes the module entries.
                await PrepareExternalModulesDataZipFile(_backupDirectory, today, contentPassword, fileList, dbConfigurationList);

                // The manifest is written only after all entries are collected. The manifest file
                // itself is added to fileList but has no entry of its own.
                PrepareConfigurationFile(_backupDirectory, today, fileList, dbConfigurationList);

                PrepareInstallationInformationFile(_backupDirectory, today, fileList, GetInstallationInformation());

                // ZipArchiveMode.Create opens the destination as a new file, so an existing file
                // at filePath makes this throw.
                ArchiveFiles(filePath, fileList);

                // Only the paths in the list are removed. The DefaultIcon working folder is not in
                // the list and stays until the next backup deletes and rebuilds it.
                foreach (var fileName in fileList)
                {
                    if (File.Exists(fileName)) File.Delete(fileName);
                    if (Directory.Exists(fileName)) Directory.Delete(fileName, true);
                }

                return filePath;
            }
            catch (Exception ex)
            {
                Log.Error("Yedekleme islemi sirasinda bir hata olustu", ex);
                throw;
            }
        }

        /// <summary>
        /// Only modules that have a DatabaseConnection are backed up. For each one, a zip is added
        /// to fileList and an entry to the manifest list. A failure in any module propagates to
        /// Backup, which aborts the whole backup.
        /// </summary>
        private async Task PrepareExternalModulesDataZipFile(string backupDirectory, string today, string contentPassword, List<string> fileList, List<YouviDBConfiguration> dbConfigurationList)
        {
            IList<GALNOTO.MessageBus.Common.Models.ExternalModule.ExternalModuleConfigurationDTO> externaModuleConfigs = _externalModulesProvider.GetAll();

            var configs = externaModuleConfigs.Where(x => x.DatabaseConnection != null);

            foreach (var item in configs)
            {
                var externalModuleDBZipFile = await PreparePasswordProtectedDataContentZipFile(backupDirectory, today, item.DatabaseConnection.Schema, contentPassword, refreshcontent: true);

                fileList.Add(externalModuleDBZipFile);

                dbConfigurationList.Add(new GALNOTO.MessageBus.Common.Models.YouviData.YouviDBConfiguration
                {
                    ApplicationId = item.ApplicationId,
                    ApplicationVersion = item.Version != null ? new Version(item.Version).ToString(3) : null,
                    DatabaseName = item.DatabaseConnection.Schema,
                    FileName = externalModuleDBZipFile,
                    LastMigrationId = _externalModulesProvider.GetLastMigrationId(item.DatabaseConnection.Schema).ToString()
                });
            }
        }

        /// <summary>
        /// Three files follow from dbName and today. For "shop" and "123" they are shop_123.sql
        /// (the raw dump), shop_protected_123.sql (the encrypted dump) and shop_protected_123.zip.
        /// Each earlier file is deleted once the next one exists, so only the zip remains. Every
        /// call in this class leaves externalModuleModelsList null.
        /// </summary>
        private async Task<string> PreparePasswordProtectedDataContentZipFile(
           string backupDirectory,
           string today,
           string dbName,
           string contentPassword,
           bool refreshcontent = true,
           List<string> externalModuleModelsList = null)
        {
            string dbBackupFilePath = Path.Combine(backupDirectory, $"{dbName}_{today}.sql");

            string dbOutputPath = Path.Combine(backupDirectory, $"{dbName}_protected_{today}.sql");

            string dbZipFilePath = Path.Combine(backupDirectory, $"{dbName}_protected_{today}.zip");

            // This call is synchronous, so the dump is fully written before encryption reads it.
            _commandRunService.Backup(dbName, dbBackupFilePath, refreshcontent, externalModuleModelsList);

            await CryptoHelper.ProtectFileContent(dbBackupFilePath, dbOutputPath, contentPassword);

            // The unencrypted dump is removed as soon as the protected copy exists, so only
            // encrypted data goes into the zip.
            File.Delete(dbBackupFilePath);

            // Create mode refuses an existing zip, so a second dump with the same schema name and
            // timestamp would throw here.
            ArchiveFile(dbZipFilePath, dbOutputPath);

            File.Delete(dbOutputPath);

            return dbZipFilePath;

        }

        /// <summary>
        /// Rebuilds the DefaultIcon working folder from scratch. For each non-default icon, it
        /// copies the files named ResourceName.* from each of its light, dark and red folders,
        /// keeping their relative paths, and then zips the folder. It returns the zip path, or an
        /// empty string when there are no custom icons or any step throws. Exceptions are only
        /// logged, so Backup carries on without icons.
        /// </summary>
        private static string PrepareCustomIconsAndImages(string backupDirectory)
        {
            try
            {
                string iconDirectoryName = Path.Combine(backupDirectory, DefaultIconsFolderName);
                string iconZipFilePath = iconDirectoryName + ".zip";

                // Deleting the old working folder keeps files from an earlier run out of this
                // archive.
                if (Directory.Exists(iconDirectoryName))
                    Directory.Delete(iconDirectoryName, recursive: true);

                Directory.CreateDirectory(iconDirectoryName);

                List<Database.DAL.Models.ShlIcon> customIcons;
                using (var entities = new Database.DAL.Models.YouviEntities())
                    customIcons = entities.ShlIcons.Where(m => !m.IsDefaultIcon).ToList();

                // A zip left over from an earlier run is removed so no stale icon archive stays
                // beside the new backup. The empty working folder created above stays in place.
                if (customIcons.Count == 0)
                {
                    if (File.Exists(iconZipFilePath))
                        File.Delete(iconZipFilePath);

                    return string.Empty;
                }

                foreach (var icon in customIcons)
                {
                    List<string> allPath = new()
                    {
                        icon.LightPath,
                        icon.DarkPath,
                        icon.RedPath
                    };

                    foreach (string SubPath in allPath)
                    {
                        // A path is skipped when either the folder or the resource name is
                        // missing, because neither a search folder nor a pattern could be formed
                        // without them.
                        if (!string.IsNullOrEmpty(SubPath) && !string.IsNullOrEmpty(icon.ResourceName))
                        {
                            var completePath = Path.Combine(_currentDirectory, SubPath);

                            // This is a search pattern, not an extension. For ResourceName "lamp",
                            // "lamp.*" matches both lamp.png and lamp.svg.
                            var fileExtension = icon.ResourceName + ".*";

                            if (Directory.Exists(completePath))
                            {
                                var fileList = Directory.GetFiles(completePath, fileExtension);
                                if (fileList.Length > 0)
                                {
                                    foreach (var file in fileList)
                                    {
                                        // The relative folder is kept under the working folder.
                                        // SubPath "Icons/Light" and file lamp.png give
                                        // DefaultIcon/Icons/Light/lamp.png.
                                        string destPath = Path.Combine(iconDirectoryName, SubPath, Path.GetFileName(file));

                                        if (!Directory.Exists(Path.GetDirectoryName(destPath)))
                                        {
                                            Directory.CreateDirectory(Path.GetDirectoryName(destPath));
                                        }

                                        // Overwrite lets a file reached through more than one icon
                                        // row or path be copied again without an exception.
                                        File.Copy(file, destPath, overwrite: true);
                                    }
                                }
                                else
                                {
                                    Log.Warn($"Dosya(lar) bulunamadi! ID=> {icon.Id} |Dosya=> {completePath}  | Uzanti=> {fileExtension}");
                                }
                            }
                            else
                            {
                                Log.Warn($"Klasor bulunamadi! => {completePath}");
                            }
                        }
                    }
                }

                // ZipFile.CreateFromDirectory throws if the target already exists, so any old zip
                // is removed first.
                if (File.Exists(iconZipFilePath))
                    File.Delete(iconZipFilePath);

                // The zip holds the folder's contents with their relative paths, without the
                // DefaultIcon folder itself as a root.
                ZipFile.CreateFromDirectory(iconDirectoryName, iconZipFilePath);

                return iconZipFilePath;
            }
            catch (Exception ex)
            {
                Log.Error("Icon Gorselleri Yedeklenemedi", ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Lists every plugin as installed and every external module with its own installed flag.
        /// If either provider throws, the error is logged and the list built so far is returned,
        /// which may be partial or empty.
        /// </summary>
        private List<InstallationsInformation> GetInstallationInformation()
        {
            List<InstallationsInformation> installationInformations = new List<InstallationsInformation>();

            try
            {
                foreach (var item in _pluginDeviceProvider.GetPlugins())
                {
                    installationInformations.Add(new InstallationsInformation()
                    {
                        AppGuid = item.PluginId,
                        Name = item.Name,
                        ConnectionData = item.ConnectionData,
                        IsInstalled = true,
                        InstallationsType = EInstallationsType.Plugins
                    });
                }

                foreach (var item in _externalModulesProvider.GetAll())
                {
                    installationInformations.Add(new InstallationsInformation()
                    {
                        Name = item.ApplicationId,
                        ConnectionData = item.DatabaseConnection?.ToString(),
                        IsInstalled = item.IsInstalled == true,
                        InstallationsType = EInstallationsType.ExternalModule
                    });
                }
            }
            catch (Exception ex)
            {
                Log.Error("Kurulum bilgileri alinamadi!", ex);
            }

            return installationInformations;
        }

        /// <summary>
        /// The whole list is serialized as one JSON array. The file path is then appended so the
        /// final archive picks it up.
        /// </summary>
        private void PrepareConfigurationFile(string backupDirectory, string today, List<string> fileList, List<YouviDBConfiguration> dbConfigurationList)
        {
            string configurationFilePath = Path.Combine(backupDirectory, $"YouviDBConfiguration_{today}.json");

            using (StreamWriter file = File.CreateText(configurationFilePath))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Serialize(file, dbConfigurationList);
            }

            fileList.Add(configurationFilePath);
        }

        private void PrepareInstallationInformationFile(string backupDirectory, string today, List<string> fileList, List<InstallationsInformation> installationInformations)
        {
            string installationFilePath = Path.Combine(backupDirectory, $"InstallationsInformation_{today}.json");

            using (StreamWriter file = File.CreateText(installationFilePath))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Serialize(file, installationInformations);
            }

            fileList.Add(installationFilePath);
        }

        /// <summary>
        /// Restores one database from a .sql file. A full restore point is taken first, and only
        /// then is the database dropped and reloaded, with up to three attempts.
        /// </summary>
        public async Task RestoreData(string contentPassword, string databaseName, string sqlFilePath)
        {
            int waitingPeriod = 3;

            // If taking the restore point throws, the method ends here, before anything is
            // dropped.
            String folderPath = MakeYouviRestorePoint(contentPassword);

            // Up to 3 attempts, each doing drop then restore. The counter falls only in the catch,
            // and the loop leaves through break after a restore that does not throw. After the
            // third failure the last exception is rethrown, so the caller can tell success from
            // failure.
            while (waitingPeriod > 0)
            {
                Log.Info($"Restoring of {databaseName} is started");

                try
                {
                    Log.Info($"Drop of {databaseName} is started");

                    _commandRunService.DropDatabase(databaseName);

                    Log.Info($"Database {databaseName} is dropped");

                    Log.Info($"Database {databaseName} is being restored");

                    _commandRunService.Restore(databaseName, sqlFilePath);

                    break;
                }
                catch (Exception ex)
                {
                    // The number logged counts down: 3 on the first failure, then 2, then 1.
                    Log.Error($"Restore operation is failed! {waitingPeriod}. attempt after 30 seconds awaiting...", ex);
                    waitingPeriod--;

                    if (waitingPeriod > 0)
                        await Task.Delay(30000);
                    else
                        throw;
                }
            }
        }

        /// <summary>
        /// When IsSoftwareValid accepts the file, the installation service installs it and its
        /// result is returned. Otherwise the file is deleted and an exception is thrown, which the
        /// catch logs and rethrows. A rejected file therefore reaches the caller as an exception,
        /// not as false.
        /// </summary>
        public bool InstallFile(
            string filePath,
            string applicationId = null,
            string applicationDllName = null)
        {
            try
            {
                if (IsSoftwareValid(filePath))
                    return _installationsService.InstallApplication(filePath, applicationId, applicationDllName);

                File.Delete(filePath);
                throw new Exception("Guvenli olmayan bir dosya girisi yapiliyor...");
            }
            catch (Exception ex)
            {
                Log.Error("Kurulum uugulanamadi", ex);
                throw;
            }
        }

        /// <summary>
        /// Files are added flat under their bare names. A directory is first zipped to a temporary
        /// file named after it, for example DefaultIcon.zip, and that zip is nested as one entry.
        /// Paths that are neither a file nor a directory are skipped without notice.
        /// </summary>
        private void ArchiveFiles(string destinationPath, List<string> list)
        {
            using (ZipArchive archive = ZipFile.Open(destinationPath, ZipArchiveMode.Create))
            {
                foreach (var item in list)
                {
                    if (File.Exists(item))
                    {
                        archive.CreateEntryFromFile(item, Path.GetFileName(item), CompressionLevel.Optimal);
                        continue;
                    }

                    if (Directory.Exists(item))
                    {
                        string tempPath = Path.Combine(Path.GetTempPath(), $"{Path.GetFileName(item)}.zip");

                        // The temporary zip must not exist beforehand, because CreateFromDirectory
                        // refuses an existing target.
                        if (File.Exists(tempPath)) File.Delete(tempPath);

                        ZipFile.CreateFromDirectory(item, tempPath, CompressionLevel.Optimal, false);

                        archive.CreateEntryFromFile(tempPath, Path.GetFileName(tempPath), CompressionLevel.Optimal);

                        File.Delete(tempPath);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a new zip with the single file stored under its bare name. The destination must
        /// not already exist.
        /// </summary>
        private void ArchiveFile(string destinationPath, string filePath)
        {
            using (ZipArchive archive = ZipFile.Open(destinationPath, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(filePath, Path.GetFileName(filePath), CompressionLevel.Optimal);
            }
        }

        /// <summary>
        /// Gathers the platform, product version, runtime version and last migration id. Any
        /// failure, such as the migration lookup, is logged and rethrown.
        /// </summary>
        public YouviProductInfo Info()
        {
            try
            {
                YouviProductInfo youviProductInfo = new YouviProductInfo();

                youviProductInfo.IsOnLinux = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);

                youviProductInfo.Version = VersionHelper.GetProductionVersion();

                youviProductInfo.DotNetVersion = Utility.GetDotNetVersion();

                youviProductInfo.LastMigrationId = _dataProvider.GetLastMigrationId().ToString();

                youviProductInfo.ApplicationId = "YOUVI";

                return youviProductInfo;
            }
            catch (Exception ex)
            {
                Log.Error("YOUVI bilgileri alinamadi", ex);
                throw;
            }
        }

        /// <summary>
        /// Returns false when the file is missing. Otherwise it reads the Authenticode signer
        /// certificate and requires its Subject to equal the constant exactly, then returns whether
        /// a chain can be built for it. An unsigned or unreadable file makes CreateFromSignedFile
        /// throw, and that exception is rethrown rather than turned into false.
        /// </summary>
        public bool CertificateAndPublicKeyCheck(string filePath)
        {
            const string youviCertificate = "CN=taldalor.com";

            Log.Info("YOUVI certificate ve public key kontrolu baslatiliyor.");

            if (!File.Exists(filePath))
            {
                Log.Warn("Guvenilir olmayan dosya girisi algilandi!");
                return false;
            }

            try
            {
                var cert = X509Certificate.CreateFromSignedFile(filePath);

                var certName = cert.Subject;

                using X509Certificate2 FirstCertificate = new X509Certificate2(cert);

                // This is an exact string comparison, so a subject such as "CN=x, O=y" fails even
                // when the CN part matches.
                if (certName != youviCertificate)
                    return false;

                using var chain = new X509Chain();
                // An unknown revocation status for the signer or a CA does not fail the build.
                // Other chain problems, such as an expired certificate or an untrusted root, still
                // make Build return false.
                chain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown
                    | X509VerificationFlags.IgnoreEndRevocationUnknown;

                var status = chain.Build(FirstCertificate);

                if (!status)
                    Log.Warn("Dosya sertifika zinciri dogrulanamadi!");


                return status;
            }
            catch (Exception ex)
            {
                Log.Error("Dosya sertifika okunmasi sirasinda bir hata olustu", ex);
                throw;
            }
        }

        /// <summary>
        /// Runs the bundled sigcheck tool and treats exit code 0 as a valid signature. nameof
        /// yields the literal text filePath, so C:\a\b.exe becomes the argument
        /// filePath:"C:\a\b.exe". Quotes are stripped from the path so it cannot close the quoted
        /// value early. The 30000 is passed as the time limit.
        /// </summary>
        public bool DigitalSignatureCheck(string filePath)
        {
            string exe = Path.Combine(Environment.CurrentDirectory, "3rdParty", "SigCheck", "sigcheck");

            string param = $"{nameof(filePath)}:\"{filePath?.Replace("\"", string.Empty)}\"";

            var exitCode = Utility.RunProcessWithExitCode(exe, $"{param}", 30000);

            return exitCode == 0;
        }

        /// <summary>
        /// Builds the file name from the product version and the local time to the second, runs a
        /// full Backup to that path, prunes the folder and returns the path. Two calls within the
        /// same second produce the same name, and the second one fails when the final archive is
        /// opened in Create mode. Both catch blocks log and rethrow, so one failure is logged
        /// twice.
        /// </summary>
        public string MakeYouviRestorePoint(string password)
        {
            try
            {
                Log.Info("YOUVI DATA yedekleme islemi baslatiliyor");

                try
                {
                    string filename = $"YOUVI_{VersionHelper.GetProductionVersion()}_{DateTime.Now:yyyy_MM_dd_HH_mm_ss}.zip";

                    string backupLocation = this._backupDirectory;

                    Directory.CreateDirectory(backupLocation);

                    backupLocation = Path.Combine(_backupDirectory, filename);

                    // Wait blocks the calling thread, and any failure from Backup reaches the
                    // catch wrapped in an AggregateException.
                    Backup(password, backupLocation).Wait();

                    Log.Info($"YOUVI Restore Noktasi {backupLocation} adresine alindi");

                    string directory = _backupDirectory;

                    // Pruning runs only after a successful backup. Directory.GetFiles lists only
                    // top-level files, so the DefaultIcon folder is untouched, but every top-level
                    // file counts toward the limit whatever its name.
                    KeepLatestBackupFiles(directory, 16);

                    return backupLocation;
                }
                catch (Exception ex)
                {
                    Log.Error($"YOUVI DATA yedekleme sirasinda hata olustu", ex);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Log.Error("YOUVI veri tabaninin yedegi alinirken bir hata olustu!", ex);
                throw;
            }
        }

        /// <summary>
        /// Keeps the fileNumber newest files by creation time and deletes the rest. With 20 files
        /// and fileNumber 16, the 4 oldest are deleted; with 16 or fewer, Skip leaves nothing to
        /// delete.
        /// </summary>
        private void KeepLatestBackupFiles(string directory, int fileNumber)
        {
            // Mevcut dosyalari al
            string[] files = Directory.GetFiles(directory);

            // Dosyalari en yeniden eskiye siralayip ilk fileNumber tanesi disindakileri al
            List<FileInfo> fileList = files.Select(file => new FileInfo(file))
                                           .OrderByDescending(file => file.CreationTime)
                                           .Skip(fileNumber)
                                           .ToList();

            // Kalan eski dosyalari sil
            fileList.ForEach(file => file.Delete());
        }

        public YOUVIDependency GetInstalledYOUVIDependencies()
        {
            return _installationsService.GetInstalledYOUVIDependencies();
        }

        /// <summary>
        /// Drops the databases of two external modules by name. If the first drop throws, the
        /// second is not attempted, and the error is only logged.
        /// </summary>
        public void DropExternalModuleDatabases()
        {
            try
            {
                _externalModulesProvider.DropModuleDatabaseByName("YOUVI_JSONLibrary");
                _externalModulesProvider.DropModuleDatabaseByName("YOUVI_ActionScenario");
            }
            catch (Exception ex)
            {
                Log.Error("Database dusurulurken hata olustu ", ex);
            }
        }


        #endregion Public Methods

        #region PostRestore

        /// <summary>
        /// Applies any pending EF Core migrations to the main database after a restore. Errors are
        /// only logged, so the caller cannot tell whether migration succeeded.
        /// </summary>
        public async Task StartMigrationAfterRestore()
        {
            Log.Info("AddGlovalAndAcTypeLogicModules baslatiliyor");

            try
            {
                using (var context = new GALNOTO.Database.DAL.Models.YouviEntities())
                {
                    await context.Database.MigrateAsync();
                }
            }
            catch (Exception ex)
            {
                Log.Error("AddGlovalAndAcTypeLogicModules hata uretti", ex);
            }

        }

        /// <summary>
        /// Fetches the modules for the release status stored in the user settings, filters them for
        /// this platform and passes them to the helper with the current version and the lowest
        /// panel-client version. If any provider is null, it returns an empty list; other failures
        /// are logged and rethrown.
        /// </summary>
        public async Task<List<YouviModuleDTO>> GetYouviModuleInfo()
        {
            try
            {
                string releaseStatus;
                List<YouviModuleDTO> initialModuleList;
                bool isOnLinux;
                bool isRaspberryPi;
                string youviVersion;
                Version lowestVersionPanelClient;
                string clientCategory;

                releaseStatus = YouviModuleHelper.GetCurrentReleaseStatus(_userSettingsService);

                initialModuleList = new List<YouviModuleDTO>();

                youviVersion = VersionHelper.GetProductionVersion();

                if (_youviClientDeviceProvider == null ||
                    _pluginDeviceProvider == null ||
                    _externalModulesProvider == null)
                {
                    Log.Info("Dependent services not yet initialized. Defaulting to True.");

                    return new List<YouviModuleDTO>();
                }

                isOnLinux = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);

                // The device counts as a Raspberry Pi only when it runs Linux and the reported
                // architecture is Arm64. On other platforms the architecture is not queried.
                isRaspberryPi = isOnLinux ? _linuxConfigurationService.GetHASArchitecture() == GALNOTO.REST.Service.Models.Hardware.EHASArchitecture.Arm64 : false;

                List<YouviModuleDTO> moduleList = await YouviModuleHelper.GetAllModulesByReleaseKey(releaseStatus);

                clientCategory = isRaspberryPi ? "YOUVI Cihaz Paneli" : "YOUVI Panel";

                // Excluded modules are dropped. Client modules are kept only on Linux, and only
                // the one named for this device, so Windows keeps none and Linux on Arm64 keeps
                // only "YOUVI Cihaz Paneli". Modules of other types are always kept.
                List<YouviModuleDTO> filteredModuleList = moduleList.Where(x =>
                    !YouviModuleHelper.IsExcludedModule(x.Name) &&
                    (x.ModuleType == EModuleType.Client ? isOnLinux && x.Name == clientCategory : true)).ToList();

                lowestVersionPanelClient = YouviModuleHelper.GetLowestPanelClientWindowsVersion(_youviClientDeviceProvider);

                initialModuleList = YouviModuleHelper.CreateYouviModulesList(filteredModuleList, youviVersion, lowestVersionPanelClient.ToString(), _externalModulesProvider, _pluginDeviceProvider, isRaspberryPi);

                return initialModuleList;
            }
            catch (Exception ex)
            {
                Log.Error("YOUVI modul bilgileri alinamadi", ex);
                throw;
            }
        }

        #endregion PostRestore
    }
}

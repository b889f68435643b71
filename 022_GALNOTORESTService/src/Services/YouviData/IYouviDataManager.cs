/*
 * Declares backup, restore and install operations for stored data. Backup runs asynchronously,
 * takes a content password and an optional file path, and yields a string. RestoreData needs a
 * password, database name and SQL file path. InstallFile reports success as a bool and optionally
 * takes an application id and DLL name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using GALNOTO.REST.Service.Models.YOUVIDependency;
using GALNOTO.REST.Service.Models.YouiviModules;
using TaldaLor.Common.Utils;

namespace GALNOTO.REST.Service.Services.YouviData
{
    public interface IYouviDataManager
    {
        Task<string> Backup(string contentPassword,string filePath=null);
        string MakeYouviRestorePoint(string password);
        Task RestoreData(string password, string databaseName, string sqlFilePath);
        bool InstallFile(string filePath, string applicationId = null, string applicationDllName = null);
        YouviProductInfo Info();

        YOUVIDependency GetInstalledYOUVIDependencies();
        void DropExternalModuleDatabases();
        Task StartMigrationAfterRestore();
        void UpdatePluginVersionAfterRestore();
        Task<List<YouviModuleDTO>> GetYouviModuleInfo();
    }
}

/*
 * Reads installed application versions keyed by string, updates the client applications, installs
 * the visu from a target file path, kills an updater container process and reports installed YOUVI
 * dependencies.
 */
using Newtonsoft.Json.Linq;
using System.Security.Principal;
using System.Text.Json;
using GALNOTO.PanelService.Models.YOUVIDependency;
using File = System.IO.File;

namespace GALNOTO.PanelService.Services.ClientInstaller
{
    public interface IClientInstallerService
    {
        Task<Dictionary<string, Version>> GetApplicationVersions();

        /// <summary>
        /// Returns a bool outcome instead of a plain Task.
        /// </summary>
        Task<bool> UpdateClientApplications(string targetFilePath);

        Task<bool> InstallVisu(string targetFilePath);

        void KillUpdaterContainerProcess();

        YOUVIDependency GetInstalledYOUVIDependencies();
    }
}

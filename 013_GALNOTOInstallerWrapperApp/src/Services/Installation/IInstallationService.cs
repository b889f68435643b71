/*
 * Declares the installer's operations on each application kind in ETypeOfApplication: querying
 * installed state and versions, installing, repairing, uninstalling and starting. Install can also
 * take an ETS file path, its password and an installation type. The type is nullable, so callers
 * can leave it out.
 */
using System.Threading.Tasks;
using GALNOTO.InstallerWrapper.App.Model;

namespace GALNOTO.InstallerWrapper.App.Services.Installation
{
    public enum ETypeOfApplication
    {
        BelriniaOs,
        BelriniaIpRouter,
        BelriniaBusMonitor,
        CRedistributablePackage2013,
        CRedistributablePackage2022,
        IoTBridge,
        AspNetCoreRuntime,
        DotNetDesktopRuntime,
        MySQLServer,
        LogicUI,
        BelriniaClient,
        BelriniaDashboard,
        WebView2Runtime
    }

    internal interface IInstallationService
    {
        EInstallationStatus IsInstalled(ETypeOfApplication application);
        /// <summary>
        /// The result tuple keeps whether installation succeeded apart from whether a restart is
        /// required, so a caller has to check both.
        /// </summary>
        Task<(bool isInstalled, bool reStartRequired)> InstallApplication(ETypeOfApplication application, string etsFilePath = "", EInstallationType? installationType = null, string etsPassword = "");
        Task<bool> RepairApplication(ETypeOfApplication application);
        Task<bool> UnistallApplication(ETypeOfApplication application);
        void StartApplication(ETypeOfApplication application, string arguments = null);
        string GetInstalledVersion(ETypeOfApplication application);
        string GetInstallerApplicationVersion(ETypeOfApplication application);
        InstallationParameters Parameters { get; }
        bool IsIoTBridgeInstalled();
        bool IsLogicUIInstalled();
        bool IsBelriniaDashboardOnlyInstalled();
    }
}

/*
 * How an external module runs; ApplicationExe and WindowsServiceExe are aliases of APP and
 * WINDOWS_SERVICE.
 */
namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public enum EExternalModuleProcessType
    {
        WINDOWS_SERVICE,
        APP,
        DAEMON_PROCESS,
        ApplicationExe = APP,
        WindowsServiceExe = WINDOWS_SERVICE
    }
}

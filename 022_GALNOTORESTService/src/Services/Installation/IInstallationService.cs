/*
 * Installs an application from a file path, with an optional id and DLL name and a bool result,
 * and reports installed dependencies.
 */
using GALNOTO.REST.Service.Models.YOUVIDependency;

namespace GALNOTO.REST.Service.Services.Installation
{
    public interface IInstallationService
    {
        bool InstallApplication(string filePath, string applicationId = null, string applicationDllName = null);
        YOUVIDependency GetInstalledYOUVIDependencies();
    }
}

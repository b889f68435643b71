/*
 * Checks whether an ETS file is password protected and validates passwords.
 */
namespace GALNOTO.InstallerWrapper.App.Services.EtsImport
{
    public interface IEtsImportService
    {
        bool ValidatePassword(string filePath, string password);
        bool IsPasswordProtected(string filePath);
    }
}

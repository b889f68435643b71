/*
 * Builds a password-protected ETS project archive in a temporary folder and checks that
 * EtsImportService sees the protection and accepts only the matching password.
 */
using GALNOTO.InstallerWrapper.App.Services.EtsImport;
using Xunit;

namespace Backend.Tests.P013;

/// <summary>The installer's check of an ETS archive (EtsImportService), on files of P022's .knxproj builder.</summary>
public sealed class EtsImportServiceTests
{
    [Fact]
    public void ArchiveEncryptedAtItsTopLevelTakesOnlyItsPassword()
    {
        string folder = Directory.CreateTempSubdirectory("p013-ets-").FullName;
        try
        {
            // encryptedAtTopLevel puts the password on the archive as a whole; the assertions then
            // check that only this password opens it.
            string file = P022.EtsFiles.KnxProj(folder, "Locked", Guid.NewGuid().ToString(), "ets-secret", encryptedAtTopLevel: true);
            var service = new EtsImportService();
            Assert.True(service.IsPasswordProtected(file));
            Assert.True(service.ValidatePassword(file, "ets-secret"));
            Assert.False(service.ValidatePassword(file, "wrong"));
        }
        finally
        {
            // Deletes the folder with its contents even when an assertion fails.
            Directory.Delete(folder, true);
        }
    }
}

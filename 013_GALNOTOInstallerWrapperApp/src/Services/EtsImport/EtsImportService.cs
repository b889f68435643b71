/*
 * Checks whether an ETS archive needs a password and then tests a given password against it.
 * IsPasswordProtected reads the archive with SharpZipLib, looks inside nested .zip entries and
 * records the name of a protected inner archive. ValidatePassword then uses DotNetZip and that
 * recorded name to test the inner archive, so it depends on IsPasswordProtected having run first
 * on the same service instance.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using IonicZip = Ionic.Zip;


using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.InstallerWrapper.App.Services.EtsImport;

public class EtsImportService : IEtsImportService
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<EtsImportService>();
    /// <summary>
    /// Shared between the two checks and overwritten on each hit. When none is found,
    /// ValidatePassword tests the outer archive itself.
    /// </summary>
    private string protectedFileName = "";
    public bool IsPasswordProtected(string filePath)
    {
        using (FileStream fs = File.OpenRead(filePath))
        using (ZipFile zipFile = new ZipFile(fs))
        {
            return IsPasswordProtected(zipFile);
        }
    }

    private bool IsPasswordProtected(ZipFile zipFile)
    {
        foreach (ZipEntry entry in zipFile)
        {
            // A directly encrypted entry returns true without recording a name.
            if (entry.IsCrypted)
            {
                return true;
            }

            if (entry.Name.Contains(".zip"))
            {
                // The nested archive is copied to a temp file so that the public overload can
                // recurse into it, which handles nesting at any depth.
                var tempFilePath = Path.GetTempFileName();
                try
                {
                    using (Stream s = zipFile.GetInputStream(entry))
                    {
                        using (FileStream fileStream = File.OpenWrite(tempFilePath))
                        {
                            s.CopyTo(fileStream);
                            fileStream.Flush();
                        }
                    }

                    if (IsPasswordProtected(tempFilePath))
                    {
                        // Assigned after the recursive call returns, so the outermost nested
                        // entry's name is the one kept.
                        protectedFileName = entry.Name;
                        return true;
                    }
                }
                finally
                {
                    // Deletes the temp copy even when the recursive check throws.
                    File.Delete(tempFilePath);
                }
            }
        }

        return false;
    }

    public bool ValidatePassword(string filePath, string password)
    {
        using IonicZip::ZipFile archive = IonicZip::ZipFile.Read(filePath);
        try {
            IonicZip::ZipEntry protectedEntry = archive.FirstOrDefault(fn => fn.FileName == protectedFileName)!;
            if (protectedEntry == null)
                return IonicZip::ZipFile.CheckZipPassword(filePath, password);

            var tempPath = Path.GetTempFileName();
            log.Info($"TEMPFILEPATH: {tempPath}");
            using (var crcStream = protectedEntry.OpenReader())
            {
                using (Stream s = File.Create(tempPath))
                {
                    crcStream.CopyTo(s);
                }
            }

            var result = IonicZip::ZipFile.CheckZipPassword(tempPath, password);
            File.Delete(tempPath);
            log.Info($"TempFile is deleted");
            return result;
        }
        catch (Exception ex)
        {
            log.Error($"Validation of ets password fails with error message: {ex.Message}");
            // Any read or extraction error counts as a wrong password.
            return false;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TaldaLor.Common.Utils;
using System.IO;
using Windows.Storage;
using Windows.ApplicationModel;
using TaldaLor.Common.Utils.CommonLogging;
using SystemPath = System.IO.Path;
using StoragePath = global::Windows.Storage.Path;

internal class LocalStateBackup
{
    private static readonly LogManagerFactory Logger = LogManager.GetLogger<LocalStateBackup>();
    private const string localStateBackupName = @"Visu_LocalState_Backup";
    private const string visuPackageName = "TaldaLor.YOUVI-Visu";
    private static readonly string _tempBackupPath = SystemPath.Combine(SystemPath.GetTempPath(), VisuSettings.AppFolder);

    /// <summary>
    /// Returns false only when no dependency package has the name TaldaLor.YOUVI-Visu; the
    /// packageName argument is not read. True means a match was found, even when the settings file
    /// is absent and nothing is copied.
    /// </summary>
    public static async Task<bool> BackupLocalStateAsync(string packageName)
    {
        // Zielordner im Temp fuer unsere Sicherung
        var localStateBackupDir = SystemPath.Combine(SystemPath.GetTempPath(), localStateBackupName);
        // Registrierte Pakete abrufen
        var packages = global::Windows.ApplicationModel.Package.Current.Dependencies.Where(p => p.Id.Name == @"TaldaLor.YOUVI-Visu");
        // Visu ist aus keinem App-Bundle? Dann abbruch!
        if (!packages.Any())
            return false;
        // Visu-Paket holen
        var visuPackage = packages.First();
        // App sichern, erst zurücksetzen dann sichern
        // Zuerst den Ordner  im Temp fuer die Sicherung aufräumen
        try
        {
            // Clears any earlier backup first so no stale files remain. Failure, including a
            // missing folder, is only traced and the copy still runs, merging into whatever is
            // left.
            Directory.Delete(localStateBackupDir, true);
        }
        catch (Exception e)
        {
            Logger.Trace(e, "Löschen der App Backup Directory {s} fehlgeschlagen", localStateBackupDir);
        }
        // Einstellungen der Visu sichern, indem die Datei lokal nach Temp kopiert wird
        var data = await visuPackage.InstalledLocation.TryGetItemAsync(@"Data\appsettings.user.json");
        // Copies only if the user settings file exists in the Visu package's install location. The
        // folder copied is VisuSettings.AppFolder, not the install location.
        if(data != null)
        {
            var localStateWorkingDir = TaldaLor.Common.Utils.VisuSettings.AppFolder;
            CopyDirectory(localStateWorkingDir, localStateBackupDir, true);
        }

        return true;
    }

    /// <summary>
    /// Throws DirectoryNotFoundException if sourceDir is missing, so BackupLocalStateAsync can
    /// throw too. Creates the destination as needed.
    /// </summary>
    static void CopyDirectory(string sourceDir, string destinationDir, bool recursive)
    {
        // Get information about the source directory
        var dir = new DirectoryInfo(sourceDir);

        // Check if the source directory exists
        if (!dir.Exists)
            throw new DirectoryNotFoundException($"Source directory not found: {dir.FullName}");

        // Cache directories before we start copying
        DirectoryInfo[] dirs = dir.GetDirectories();

        // Create the destination directory
        if (!Directory.Exists(destinationDir))
            Directory.CreateDirectory(destinationDir);

        // Get the files in the source directory and copy to the destination directory
        foreach (FileInfo file in dir.GetFiles())
        {
            string targetFilePath = SystemPath.Combine(destinationDir, file.Name);
            // Overwrites existing files of the same name.
            file.CopyTo(targetFilePath, true);
        }

        // If recursive and copying subdirectories, recursively call this method
        if (recursive)
        {
            foreach (DirectoryInfo subDir in dirs)
            {
                string newDestinationDir = SystemPath.Combine(destinationDir, subDir.Name);
                CopyDirectory(subDir.FullName, newDestinationDir, recursive);
            }
        }
    }
}

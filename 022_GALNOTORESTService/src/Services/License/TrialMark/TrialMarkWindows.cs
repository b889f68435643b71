/*
 * Records that a trial was issued for a product and hardware pair in two places: a marker file
 * under the user's application data folder, and on Windows a string value under a fixed
 * HKEY_CURRENT_USER subkey. A trial counts as used if either mark exists. Both mark names come
 * from LicenseUtils.GenerateHash of the same two keys, so the check finds only the marks written
 * for that exact pair. Marking and checking errors are logged and swallowed, so they never block
 * license creation and read as no mark.
 */
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.LicenseService;

namespace GALNOTO.REST.Service.Services.License.TrialMark;

public class TrialMarkWindows : ITrialMark
{
    private static readonly LogManagerFactory Log = LogManager.GetLogger<TrialMarkWindows>();
    private const string SalzZurDatenGenerierung = "SALT_PLACEHOLDER";
    private const string RegistryPathForTrialMarkValue = "Software\\AppDataLow\\Software\\E9CC8F68-5447-40A8-9644-6AFB7AEB95F8";
    private const int TrialMarkVerfaltgNachTagenENCRYPTED = 90;

    /// <summary>
    /// Computed once from the ApplicationData special folder. The relative part uses a backslash
    /// separator, which Windows reads as two nested folders.
    /// </summary>
    private static readonly string trialMarkRootDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"eu.galnoto\trialmarks");

    public LicenseModel CreateTrialLicenseForProduct(string productKey, string hardwareKey)
    {
        CreateMarkTrialOnDisk(productKey, hardwareKey);

        // The platform check keeps the registry calls off other systems, where only the disk mark
        // is written. The registry mark is added after the file mark, and a failure in either
        // still returns the license.
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            CreateMarkTrialInRegistry(productKey, hardwareKey);
        }
        return LicenseUtils.CreateTrialLicense(productKey, hardwareKey, TrialMarkVerfaltgNachTagenENCRYPTED);
    }

    /// <summary>
    /// Mark auf der festplatte ablegen, dass der Trial bereits genutzt wurde
    /// Dies soll verhindern, dass das Produkt nochmal im Trial genutzt wird.
    /// </summary>
    private void CreateMarkTrialOnDisk(string productKey, string hardwareKey)
    {
        Log.Info("Create trial mark for hardware key: " + hardwareKey);

        try
        {
            var filePath = Path.Combine(trialMarkRootDirectory, LicenseUtils.GenerateHash(productKey, hardwareKey));
            if (!Directory.Exists(trialMarkRootDirectory))
            {
                Log.Info($"Trial mark directory '{trialMarkRootDirectory}' does not exist. Creating directory");
                Directory.CreateDirectory(trialMarkRootDirectory);
            }

            // Existing marks are not overwritten. CheckTrialMarkOnDisk only tests whether the file
            // is present.
            if (!File.Exists(filePath))
                using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Write))
                using (var sw = new StreamWriter(fileStream, Encoding.UTF8))
                {
                    Log.Info("Trial mark written for hardware key: " + hardwareKey);

                    sw.WriteLine("You have used the trial for this product already. Licensing is blocked for this hardware.");
                    sw.Flush();
                }
        }
        catch (Exception ex)
        {
            //ignore any exceptions, because it's only a workaround
            Log.Warn("Couldn't set trial mark settings.", ex);
        }
    }

    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    private void CreateMarkTrialInRegistry(string container, string id)
    {
        Log.Info("CreateMarkTrialInRegistry");

        try
        {
            var currentUserRoot = Registry.CurrentUser;
            // CreateSubKey opens the key if it exists and creates it otherwise, so the first trial
            // under this user also creates the container key. Each product and hardware pair gets
            // its own value, named by the hash, beneath that key.
            var localServerKey =
                currentUserRoot.CreateSubKey(RegistryPathForTrialMarkValue);
            Log.Info("Writing registry value...");
            localServerKey.SetValue(LicenseUtils.GenerateHash(container, id), "You have used the trial for this product already. Licensing is blocked for this hardware.");
        }
        catch (Exception ex)
        {
            Log.Warn("CreateMarkTrialInRegistry exception", ex);
        }
    }

    
    public bool IsTrailLicenseAlreadyCreated(string productKey, string hardwareKey)
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            // The OR short-circuits, so the registry is only read when no marker file is found.
            // Either mark alone is enough to report the trial as already used.
            return CheckTrialMarkOnDisk(productKey, hardwareKey) || CheckTrialMarkInRegistry(productKey, hardwareKey);
        }
        return CheckTrialMarkOnDisk(productKey, hardwareKey);
    }

    private bool CheckTrialMarkOnDisk(string productKey, string hardwareKey)
    {
        var result = false;
        Log.Info("Check trial mark for hardware key: " + hardwareKey);

        try
        {

            var filePath = Path.Combine(trialMarkRootDirectory, LicenseUtils.GenerateHash(productKey, hardwareKey));
            if (!Directory.Exists(trialMarkRootDirectory)) return false;


            if (!File.Exists(filePath))
            {
                Log.Info("No trial mark file found for hardware key: " + hardwareKey);
                result = false;
            }
            else
            {
                Log.Info("Trial mark file found for hardware key: " + hardwareKey);
                result = true;
            }
        }
        catch (Exception ex)
        {
            Log.Warn("Couldn't get trial mark settings.", ex);
            //ignore any exceptions, because it's only a workaround
            result = false;
        }

        return result;
    }

    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    private bool CheckTrialMarkInRegistry(string container, string id)
    {
        var result = false;
        Log.Info("Check trial mark for container_id: " + id);

        try
        {
            var currentUserRoot = Registry.CurrentUser;
            var localServerKey = currentUserRoot.OpenSubKey(RegistryPathForTrialMarkValue);
            // OpenSubKey returns null when the key is absent, which means no pair has been marked
            // under this path for the current user.
            if (localServerKey == null)
                result = false;
            else
            {
                var value = localServerKey.GetValue(LicenseUtils.GenerateHash(container, id)) as string;
                // Only a non-blank string counts as a mark. A value of another type fails the
                // as-cast and becomes null, so it reads as no mark.
                result = !string.IsNullOrWhiteSpace(value);
            }
        }
        catch (Exception exception)
        {
            Log.Warn("Error getting data from registry", exception);
            result = false;
        }

        return result;
    }
}

/*
 * Records on local disk that a trial was issued for a product and hardware pair, and later answers
 * whether such a record exists. CreateTrialLicenseForProduct first writes a marker file under a
 * fixed directory, named by LicenseUtils.GenerateHash of the two keys, then builds the trial
 * license. IsTrailLicenseAlreadyCreated looks for the same file name. Both paths swallow file
 * system errors, so a failed write still yields a license and a failed check reports no mark.
 */
using System.Text;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.LicenseManager.LicenseService;

namespace GALNOTO.REST.Service.Services.License.TrialMark;

public class TrialMarkLinux : ITrialMark
{
    private static readonly LogManagerFactory Log = LogManager.GetLogger<TrialMarkLinux>();
    private const string SalzZurDatenGenerierung = "SALT_PLACEHOLDER";
    private const int TrialMarkVerfaltgNachTagenENCRYPTED = 90;

    private static readonly string TrialMarkRootDirectory = @"/var/lib/galnoto-rest/trialmarks";

    public LicenseModel CreateTrialLicenseForProduct(string productKey, string hardwareKey)
    {
        // The mark is written before the license is built, and CreateMarkTrialOnDisk catches every
        // exception, so the license is returned even when the mark could not be stored.
        CreateMarkTrialOnDisk(productKey, hardwareKey);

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
            var filePath = Path.Combine(TrialMarkRootDirectory, LicenseUtils.GenerateHash(productKey, hardwareKey));
            if (!Directory.Exists(TrialMarkRootDirectory))
            {
                Log.Info($"Trial mark directory '{TrialMarkRootDirectory}' does not exist. Creating directory");
                Directory.CreateDirectory(TrialMarkRootDirectory);
            }

            // An existing mark is left as it is, so repeated calls for the same pair do not
            // rewrite it. The check only looks at whether the file exists, not at its text.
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

    public bool IsTrailLicenseAlreadyCreated(string productKey, string hardwareKey)
    {
        return CheckTrialMarkOnDisk(productKey, hardwareKey);
    }

    private bool CheckTrialMarkOnDisk(string productKey, string hardwareKey)
    {
        var result = false;
        Log.Info("Check trial mark for hardware key: " + hardwareKey);

        try
        {
            // This path has to match TrialMarkRootDirectory, or marks written by
            // CreateMarkTrialOnDisk are never found.
            var trialMarkRootDirectory = @"/var/lib/galnoto-rest/trialmarks";

            var filePath = Path.Combine(trialMarkRootDirectory, LicenseUtils.GenerateHash(productKey, hardwareKey));
            // With no directory there can be no marker file, so false is returned without probing
            // the file path.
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
            result = false;
        }

        return result;
    }
}

using System.Diagnostics;
using System.Reflection;
using TaldaLor.Common.Utils;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Helpers;

/// <summary>
/// Provides methods for retrieving version information related to the server panel and production environment.
/// </summary>
public class VersionHelper
{
    /// <summary>
    /// Retrieves the version of the server panel.
    /// </summary>
    /// <returns>The version of the server panel, null if no product information is found, or an empty string if reading fails.</returns>
    /// <remarks>
    /// This method retrieves the version of the server panel by querying the registry for the product information.
    /// </remarks>
    public static string GetServerPanelVersion()
    {
        try
        {
            const string productName = "GALNOTO® Server - Panel Serie";
            const string key64 = @"Software\TaldaLor\Installation";

            // Only the 64-bit registry key is passed; a missing product entry is reported as null
            // rather than an error.
            var productInfo = YouviProductInfo.GetProductInfoFromRegistry(productName, key64, true, false);

            return productInfo != null ? productInfo.DisplayVersion : null;
        }
        catch (Exception ex)
        {
            // Failures are logged and swallowed so callers get an empty string instead of an
            // exception.
            _logger.Warn("Error while reading server panel version", ex);
            return string.Empty;
        }
    }

    private static readonly LogManagerFactory _logger = LogManager.GetLogger<VersionHelper>();

    /// <summary>
    /// Retrieves the production version of the current assembly.
    /// </summary>
    /// <returns>The production version as a string.</returns>
    /// <remarks>
    /// This method retrieves the production version of the current assembly by accessing the version information 
    /// stored in the assembly.
    /// </remarks>
    public static string GetProductionVersion()
    {
        var assembly = Assembly.GetExecutingAssembly();
        // Reads the file version resource of the assembly on disk, so it reflects the built file
        // rather than the assembly identity version.
        var versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
        return versionInfo.FileVersion;
    }
}

namespace YouviServices.YOUVI.LanguageResources.Properties;

/// <summary>
/// The texts of the language resources the logic service names (the resource assembly is not part of the repo).
/// </summary>
internal static class Resources
{
    public static string LicenceService_NoValidLicenceConfigured => "No valid licence is configured.";
}

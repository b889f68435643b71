namespace GALNOTO.REST.Service.Models.YouiviModules;

/// <summary>
/// Display name of a module in one language.
/// </summary>
public class Description
{
    public string LanguageCode { get; set; }
    public string DisplayName { get; set; }
}

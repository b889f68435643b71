/*
 * Declares one operation that switches language by code and returns a bool.
 */
namespace TaldaLor.Reporter.Services;

internal interface ILocalizationService
{
    bool ChangeLanguage(string languageCode);
}

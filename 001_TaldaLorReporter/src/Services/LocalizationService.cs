/*
 * Switches the WPF localization culture to one of four fixed language codes and reports whether it
 * did.
 */
using System.Collections.Generic;
using System.Globalization;
using WPFLocalizeExtension.Engine;

namespace TaldaLor.Reporter.Services;

internal class LocalizationService : ILocalizationService
{
	private List<string> supportedLanguages = new List<string>() { "en", "de", "nl", "fr" };

	public bool ChangeLanguage(string languageCode)
	{
		// Exact, case-sensitive match: de-DE or null returns false and leaves the culture
		// unchanged.
		if (supportedLanguages.Contains(languageCode))
		{
			var culture = CultureInfo.GetCultureInfo(languageCode);
			LocalizeDictionary.Instance.Culture = culture;
			return true;
		}

		return false;
	}
}

using System.Globalization;
using System.Reflection;
using System.Resources;
using GALNOTO.IconRepository;

namespace GALNOTO.IconRepository.Helpers
{
    /// <summary>
    /// Get, converts the Categories or Icons by "ResourceString" key in language to the translation
    /// </summary>
    public class LocalizeIconNames
    {
        static ResourceManager resourceManager = new ResourceManager("GALNOTO.IconRepository.Icons", Assembly.GetExecutingAssembly());

        /// <summary>
        /// Get, converts the Categories or Icons by "ResourceString" key in language to the translation
        /// </summary>
        /// <param name="key">Resource key of resource (eg IconResourceId)</param>
        /// <param name="language">Current language e.g. "de", "en", etc.</param>
        public static string GetCurrentCultureTranslation(string key, string language)
        {
            if (string.IsNullOrEmpty(key))
            {
                return "";
            }

            return resourceManager.GetString(key, new CultureInfo(language));
        }
    }
}

// Stand-in for the WPFLocalizeExtension library, which is not available: only the members this code calls.
using System.Reflection;
using System.Resources;
using WPFLocalizeExtension.Engine;

namespace WPFLocalizeExtension.Providers
{
    /// <summary>
    /// Names the assembly and .resx dictionary that keys are looked up in when no other is given.
    /// </summary>
    public class ResxLocalizationProvider
    {
        private static readonly ResxLocalizationProvider instance = new ResxLocalizationProvider();

        public static ResxLocalizationProvider Instance => instance;

        public string FallbackAssembly { get; set; }

        public string FallbackDictionary { get; set; }
    }

    /// <summary>
    /// Looks a key up in the fallback dictionary ("&lt;assembly&gt;.Properties.&lt;dictionary&gt;" resources of the
    /// fallback assembly, else of the entry assembly) for the current LocalizeDictionary culture; the key itself
    /// when it is not found.
    /// </summary>
    public static class LocalizationProvider
    {
        public static T GetLocalizedValue<T>(string key)
        {
            object value = Lookup(key);
            return value is T typed ? typed : (T)(object)key;
        }

        private static object Lookup(string key)
        {
            var provider = ResxLocalizationProvider.Instance;
            Assembly assembly = Assembly.GetEntryAssembly();
            if (!string.IsNullOrEmpty(provider.FallbackAssembly))
            {
                assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == provider.FallbackAssembly) ?? assembly;
            }
            if (assembly == null)
            {
                return null;
            }

            string dictionary = string.IsNullOrEmpty(provider.FallbackDictionary) ? "Resources" : provider.FallbackDictionary;
            string baseName = assembly.GetManifestResourceNames()
                .Where(n => n.EndsWith("." + dictionary + ".resources"))
                .Select(n => n.Substring(0, n.Length - ".resources".Length))
                .FirstOrDefault();
            if (baseName == null)
            {
                return null;
            }

            try
            {
                return new ResourceManager(baseName, assembly).GetObject(key, LocalizeDictionary.Instance.Culture);
            }
            catch (MissingManifestResourceException)
            {
                return null;
            }
        }
    }
}

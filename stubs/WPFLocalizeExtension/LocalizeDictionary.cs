// Stand-in for the WPFLocalizeExtension library, which is not available: only the members this code calls.
using System.ComponentModel;
using System.Globalization;

namespace WPFLocalizeExtension.Engine
{
    /// <summary>
    /// Holds the UI culture. Setting it also sets the thread UI culture, which the apps' resource lookups follow.
    /// </summary>
    public class LocalizeDictionary : INotifyPropertyChanged
    {
        private static readonly LocalizeDictionary instance = new LocalizeDictionary();
        private CultureInfo culture = CultureInfo.CurrentUICulture;

        public static LocalizeDictionary Instance => instance;

        public event PropertyChangedEventHandler PropertyChanged;

        public CultureInfo Culture
        {
            get => culture;
            set
            {
                culture = value ?? CultureInfo.InvariantCulture;
                CultureInfo.CurrentUICulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Culture)));
            }
        }
    }
}

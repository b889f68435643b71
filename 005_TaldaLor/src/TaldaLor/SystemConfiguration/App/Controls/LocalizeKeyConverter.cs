using System;
using System.Globalization;
using System.Windows.Data;
using WPFLocalizeExtension.Engine;

namespace TaldaLor.SystemConfiguration.App.Controls
{
    /// <summary>
    /// Shows the text of a resource key (dialogs and validation messages are given keys); other text as it is.
    /// </summary>
    public sealed class LocalizeKeyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string key = value as string ?? parameter as string;
            return string.IsNullOrEmpty(key) ? key : Properties.Resources.ResourceManager.GetString(key, LocalizeDictionary.Instance.Culture) ?? key;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;
    }
}

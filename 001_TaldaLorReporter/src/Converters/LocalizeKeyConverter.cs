using System;
using System.Globalization;
using System.Windows.Data;
using WPFLocalizeExtension.Providers;

namespace TaldaLor.Reporter.Converters;

/// <summary>
/// Shows the localized text of a resource key (the dialogs are given keys); other text is shown as it is.
/// </summary>
internal sealed class LocalizeKeyConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is string key && !string.IsNullOrEmpty(key) ? LocalizationProvider.GetLocalizedValue<string>(key) : value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value;
}

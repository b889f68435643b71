using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using WPFLocalizeExtension.Engine;

namespace GALNOTO.InstallerWrapper.App.Controls
{
    /// <summary>
    /// Shows the text of a resource key in the current UI language; with a second value (string[]) the text is filled
    /// with those values. Other text is shown as it is.
    /// </summary>
    public sealed class LocalizedTextConverter : IValueConverter, IMultiValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Localize(value as string ?? parameter as string, null);
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return Localize(values.ElementAtOrDefault(0) as string, values.ElementAtOrDefault(1) as string[]);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Binding.DoNothing;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => null;

        private static string Localize(string key, string[] formatParams)
        {
            if (string.IsNullOrEmpty(key))
            {
                return key;
            }

            string text = Properties.Resources.ResourceManager.GetString(key, LocalizeDictionary.Instance.Culture) ?? key;
            if (formatParams == null || formatParams.Length == 0)
            {
                return text;
            }
            return text.Contains("{0}") ? string.Format(text, formatParams) : $"{text} ({string.Join(", ", formatParams)})";
        }
    }

    /// <summary>
    /// True when the bound value equals the parameter (radio buttons of an enum); checking one sets the value to it.
    /// </summary>
    public sealed class EqualsToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && string.Equals(value.ToString(), parameter.ToString(), StringComparison.Ordinal);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Type enumType = Nullable.GetUnderlyingType(targetType) ?? targetType;
            return value is true && enumType.IsEnum ? Enum.Parse(enumType, parameter.ToString()) : DependencyProperty.UnsetValue;
        }
    }
}

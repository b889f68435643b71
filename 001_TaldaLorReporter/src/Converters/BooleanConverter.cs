/*
 * Maps a bool binding value to one of two values of type T set at construction, and maps a T back
 * to true only when it equals the true value.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace TaldaLor.Reporter.Converters;

/// <summary>
/// Converts a bool to one of two values and back.
/// </summary>
internal class BooleanConverter<T> : IValueConverter
{
    public BooleanConverter(T trueValue, T falseValue)
    {
        True = trueValue;
        False = falseValue;
    }

    public T True { get; set; }

    public T False { get; set; }

    public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Anything but a bool true, null included, gives False.
        return value is bool b && b ? True : False;
    }

    public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value is T t && Equals(t, True);
    }
}

/*
 * A Boolean converter built on BooleanConverter<Visibility>, with Visible and Collapsed passed as
 * its two values.
 */
using System.Windows;
using System.Windows.Controls;

namespace TaldaLor.Reporter.Converters;

internal sealed class BoolToVisibility : BooleanConverter<Visibility>
{
    public BoolToVisibility() : base(Visibility.Visible, Visibility.Collapsed) { }
}

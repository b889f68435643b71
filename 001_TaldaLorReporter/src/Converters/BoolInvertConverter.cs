/*
 * A Boolean converter built on BooleanConverter<bool>, with false and true passed as its two
 * values.
 */
using System.Windows;

namespace TaldaLor.Reporter.Converters;

internal sealed class BoolInvertConverter : BooleanConverter<bool>
{
    public BoolInvertConverter() : base(false, true) { }
}

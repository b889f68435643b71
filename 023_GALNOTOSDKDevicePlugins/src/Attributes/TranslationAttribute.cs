/*
 * Attaches one locale and translation text pair to a property or field; AllowMultiple lets one
 * member carry several pairs, one per locale.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
public class TranslationAttribute(string locale, string translation) : Attribute
{
    public string Locale { get; } = locale;

    public string Translation { get; } = translation;
}

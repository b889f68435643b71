/*
 * Same data-less marker shape, likewise limited to properties and fields.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class ReadOnlyPropertyAttribute : Attribute
{
}

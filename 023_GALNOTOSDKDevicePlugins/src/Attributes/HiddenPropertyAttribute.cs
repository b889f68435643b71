/*
 * Data-less marker attribute applicable only to properties and fields.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class HiddenPropertyAttribute : Attribute
{
}

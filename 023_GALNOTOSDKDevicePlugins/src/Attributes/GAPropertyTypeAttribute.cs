/*
 * Data-less marker attribute that may be placed on properties or fields.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public class GAPropertyTypeAttribute : Attribute
{
}

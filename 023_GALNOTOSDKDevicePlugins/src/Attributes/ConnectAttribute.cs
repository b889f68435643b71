/*
 * Marker attribute, allowed only on methods, carrying no data.
 */
using System;

namespace GALNOTO.SDK.DevicePlugins.Attributes;

[AttributeUsage(AttributeTargets.Method)]
public class ConnectAttribute : Attribute
{
}

/*
 * Tags any target with one device type fixed at construction.
 */
using System;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Attributes;

public class CreatesAttribute(EDeviceType deviceType) : Attribute
{
    public EDeviceType DeviceType { get; } = deviceType;
}

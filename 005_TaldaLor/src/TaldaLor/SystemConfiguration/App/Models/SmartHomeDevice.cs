/*
 * Holds a device's Guid id, name and type string.
 */
using System;

namespace TaldaLor.SystemConfiguration.App.Models
{
    internal class SmartHomeDevice
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string DeviceType { get; set; }
    }
}

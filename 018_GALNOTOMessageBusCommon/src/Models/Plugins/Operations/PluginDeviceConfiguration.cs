/*
 * Binds a plugin Guid and a device Guid to free-form device properties held as a Newtonsoft
 * JObject.
 */
using Newtonsoft.Json.Linq;
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class PluginDeviceConfiguration
    {
        public Guid PluginId { get; set; }
        public Guid DeviceId { get; set; }
        public JObject DeviceProperties { get; set; }
    }
}

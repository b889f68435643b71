/*
 * Carries a new configuration for one device of a plugin as an untyped Newtonsoft JObject.
 */
using System;
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class UpdateDeviceConfigurationRequest
    {
        public Guid PluginId { get; set; }
        public Guid DeviceId { get; set; }
        public JObject DeviceConfiguration { get; set; }
    }
}

/*
 * Request carrying the Guid of the plugin whose devices should be discovered.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DiscoveryPluginDevicesRequest
    {
        public Guid PluginId { get; set; }
    }
}

/*
 * Request carrying the Guid of the plugin that should be disconnected.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DisconnectPluginRequest
    {
        public Guid PluginId { get; set; }
    }
}

/*
 * Asks whether a connection manager exists for a plugin, identified by the Guid that the
 * constructor sets.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class IsConnectionManagerExistsRequest
    {
        public Guid PluginId { get; set; }

        public IsConnectionManagerExistsRequest(Guid pluginId)
        {
            PluginId = pluginId;
        }

    }
}

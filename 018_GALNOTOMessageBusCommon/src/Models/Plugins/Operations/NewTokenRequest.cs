/*
 * Requests a new token for a plugin, using OAuth grant code parameters.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class NewTokenRequest
    {
        public Guid PluginId { get; set; }
        public OAuthGrantTypeCodeParameters OAuthInfo { get; set; }
    }
}

/*
 * Carries an OAuth authorization code for the plugin identified by PluginId.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class OAuthTokenRequest
    {
        public string Code { get; set; }
        public Guid PluginId { get; set; }
    }
}

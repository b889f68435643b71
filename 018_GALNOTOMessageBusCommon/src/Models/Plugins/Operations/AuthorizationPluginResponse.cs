using System;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    /// <summary>
    /// A plugin's answer to an authorization request: its id and the OAuth data to continue with.
    /// </summary>
    public class AuthorizationPluginResponse : BaseResponse
    {
        public Guid PluginId { get; set; }

        public OAuthGrantTypeCodeParameters AuthorizationData { get; set; }
    }
}

/*
 * Holds the settings for an OAuth authorization-code exchange with a server.
 */
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class OAuthGrantTypeCodeParameters
{
    public string ServerAuthorizationURL { get; set; }

    public string ServerTokenURL { get; set; }

    /// <summary>
    /// The attributed properties serialize through Newtonsoft.Json under lowercase snake_case
    /// names, so RedirectURL appears as redirect_uri. The two server URLs keep their C# names.
    /// </summary>
    [JsonProperty(PropertyName = "response_type")]
    public string ResponseType { get; set; }

    [JsonProperty(PropertyName = "client_id")]
    public string ClientId { get; set; }

    [JsonProperty(PropertyName = "client_secret")]
    public string ClientSecret { get; set; }

    [JsonProperty(PropertyName = "redirect_uri")]
    public string RedirectURL { get; set; }

    [JsonProperty(PropertyName = "scope")]
    public string Scope { get; set; }

    [JsonProperty(PropertyName = "state")]
    public string State { get; set; }
}

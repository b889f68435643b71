namespace GALNOTO.MessageBus.Common.Models.Plugins;

/// <summary>
/// An OAuth token of a plugin's cloud service as the REST service hands it to the plugin (from the token endpoint's
/// answer, Token).
/// </summary>
public class TokenDTO
{
    public TokenDTO()
    {
    }

    public TokenDTO(Token token)
    {
        AccessToken = token.Access_token;
        RefreshToken = token.Refresh_token;
        TokenType = token.Token_type;
        ExpiresIn = token.Expires_in;
        Scope = token.Scope;
    }

    public string AccessToken { get; set; }
    public string RefreshToken { get; set; }
    public string TokenType { get; set; }
    public string ExpiresIn { get; set; }
    public object Scope { get; set; }
}

/*
 * Holds the fields of a token. Expires_in stays a string and Scope an untyped object, so callers
 * convert them.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins;

public class Token
{
    public string Access_token { get; set; }
    public string Refresh_token { get; set; }
    public string Token_type { get; set; }
    public string Expires_in { get; set; }
    public object Scope { get; set; }
}

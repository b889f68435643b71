namespace TaldaLor.Crypto.RestClient.Models
{
    /// <summary>
    /// Body of the refresh-token request.
    /// </summary>
    internal class TokenRequest
    {
        public string Token { get; set; }
        public string RefreshToken { get; set; }
    }
}

namespace TaldaLor.Crypto.RestClient
{
    /// <summary>
    /// The token pair the login and refresh-token endpoints answer with.
    /// </summary>
    public class TokenLoginRequest
    {
        public string Token { get; set; }
        public string RefreshToken { get; set; }
    }

    /// <summary>
    /// Error body of a failed request.
    /// </summary>
    public class RestLastError
    {
        public string Message { get; set; }
    }
}

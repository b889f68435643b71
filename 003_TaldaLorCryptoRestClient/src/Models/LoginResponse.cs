/*
 * Login result holding the username and password together with Token and RefreshToken strings.
 */
namespace TaldaLor.Crypto.RestClient.Models
{
    internal class LoginResponse
    {
        public string Password { get; set; }
        public string Username { get; set; }
        public string Token { get; set; }
        public string RefreshToken { get; set; }
    }
}

/*
 * Carries a username and password for a login.
 */
namespace TaldaLor.Crypto.RestClient.Models
{
    internal class LoginRequest
    {
        public string Password { get; set; }
        public string Username { get; set; }
    }
}

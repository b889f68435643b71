/*
 * Pairs a token string with its refresh token string.
 */
namespace GALNOTO.REST.Service.Models
{
    public class TokenModel
    {
        public string Token { get; set; }
        public string RefreshToken { get; set; }
    }
}

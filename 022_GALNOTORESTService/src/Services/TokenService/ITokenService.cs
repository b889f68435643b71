/*
 * Token contract: builds claims from a user name and type, access tokens from claims, and refresh
 * tokens, and reads principals from expired tokens.
 */
using System.Security.Claims;

namespace GALNOTO.REST.Service.Services.TokenService
{
    public interface ITokenService
    {
        string GenerateAccessToken(IEnumerable<Claim> claims);

        string GenerateRefreshToken();

        ClaimsPrincipal GetPrincipalFromExpiredToken(string token);

        List<Claim> CreateClaims(string username, string userType);
    }
}

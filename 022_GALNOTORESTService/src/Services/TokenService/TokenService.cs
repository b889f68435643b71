/*
 * Issues and checks the service's bearer tokens with one symmetric key built in the constructor.
 * That key signs the tokens from GenerateAccessToken and is the only key
 * CreateValidationParameters accepts, so tokens validate only against the same instance.
 * GetPrincipalFromExpiredToken recovers the claims of a token whose lifetime has passed, so that
 * they can go back into GenerateAccessToken.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;

namespace GALNOTO.REST.Service.Services.TokenService
{
    /// <summary>
    /// JWT access tokens (HMAC-SHA256) and random refresh tokens. The signing key is the base64 setting
    /// "Jwt:SigningKey"; when it is empty a random key is made at start, so tokens end with the process.
    /// </summary>
    public class TokenService : ITokenService
    {
        private readonly SymmetricSecurityKey _key;
        private readonly TimeSpan _accessTokenLifetime;

        public TokenService(IConfiguration configuration)
        {
            string configuredKey = configuration["Jwt:SigningKey"];
            // A configured key must be valid base64, or Convert.FromBase64String throws and
            // construction fails.
            _key = new SymmetricSecurityKey(string.IsNullOrEmpty(configuredKey) ? RandomNumberGenerator.GetBytes(64) : Convert.FromBase64String(configuredKey));
            // A missing or non-numeric value gives 60 minutes; "15" gives 15.
            _accessTokenLifetime = TimeSpan.FromMinutes(int.TryParse(configuration["Jwt:AccessTokenMinutes"], out int minutes) ? minutes : 60);
        }

        public TokenValidationParameters CreateValidationParameters(bool validateLifetime)
        {
            return new TokenValidationParameters
            {
                ValidateIssuerSigningKey = true,
                IssuerSigningKey = _key,
                ValidateIssuer = false,
                ValidateAudience = false,
                RequireExpirationTime = true,
                ValidateLifetime = validateLifetime,
                NameClaimType = ClaimTypes.Name,
                RoleClaimType = ClaimTypes.Role,
            };
        }

        public string GenerateAccessToken(IEnumerable<Claim> claims)
        {
            // Any exp and nbf claims carried over from an earlier token are dropped so that only
            // the new validity window is written.
            var token = new JwtSecurityToken(
                claims: claims.Where(c => c.Type != JwtRegisteredClaimNames.Exp && c.Type != JwtRegisteredClaimNames.Nbf),
                notBefore: DateTime.UtcNow,
                expires: DateTime.UtcNow.Add(_accessTokenLifetime),
                signingCredentials: new SigningCredentials(_key, SecurityAlgorithms.HmacSha256));
            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        public string GenerateRefreshToken()
        {
            return Convert.ToBase64String(RandomNumberGenerator.GetBytes(64));
        }

        public ClaimsPrincipal GetPrincipalFromExpiredToken(string token)
        {
            // Lifetime is not checked here, so an expired token passes, but a wrong signature
            // still makes ValidateToken throw.
            var principal = new JwtSecurityTokenHandler()
                .ValidateToken(token, CreateValidationParameters(false), out SecurityToken securityToken);
            // Rejects a token that validated but is not a JWT signed with HMAC-SHA256.
            if (securityToken is not JwtSecurityToken jwt || !jwt.Header.Alg.Equals(SecurityAlgorithms.HmacSha256, StringComparison.Ordinal))
            {
                throw new SecurityTokenException("Invalid token");
            }
            return principal;
        }

        public List<Claim> CreateClaims(string username, string userType)
        {
            return new List<Claim>
            {
                new Claim(AuthenticationExtension.CLAIM_TYPE_USERNAME, username),
                new Claim(AuthenticationExtension.CLAIM_TYPE_EYOUVIUSERTYPE, userType),
            };
        }
    }
}

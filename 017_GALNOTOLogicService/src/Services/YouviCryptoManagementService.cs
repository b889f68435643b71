/*
 * Verifies a login against the stored user record and issues a signed JWT. The posted password is
 * hashed with the stored salt and compared with the stored hash. On a match, a token with one
 * username claim, HMAC-SHA256 signed with a Base64-decoded key, is set on the stored user, which
 * is returned.
 */
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using GALNOTO.Logic.DAL.Helpers;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.GalnotoUser;
using GALNOTO.Logic.Domain.Exceptions;
using GALNOTO.Logic.Service.Interfaces;
using Microsoft.IdentityModel.Tokens;
using Utility = GALNOTO.Logic.DAL.Helpers.Utility;

namespace GALNOTO.Logic.Service.Services
{
    public class YouviCryptoManagementService : IYouviCryptoManagementService
    {
        private IGalnotoUserDataProvider userDataProvider;
        public YouviCryptoManagementService(IGalnotoUserDataProvider provider) 
        {
            this.userDataProvider = provider;  
        }

        public GalnotoUserDTO Login(GalnotoUserDTO user) 
        {
            var storedUser = userDataProvider.GetUser(user.Username);
            // Unknown usernames and wrong passwords throw the same exception. The null check comes
            // first, so Salt is never read from a missing record.
            if (storedUser == null || (storedUser.Password != Utility.CreatePassowrdHash(user.Password, storedUser.Salt)))
            {
                throw new EntityNotFoundException("YouviUser", user.Username);
            }

            var claims = new List<Claim>();
            claims.Add(new Claim(type: "username", value: user.Username));

            // The token expires 365 days after the current local time.
            JwtSecurityToken jwtSecurityToken = new JwtSecurityToken
            (
                claims: claims,
                expires: new System.DateTimeOffset(System.DateTime.Now.AddDays(365)).DateTime, //expires after year
                signingCredentials: new SigningCredentials(new SymmetricSecurityKey(System.Convert.FromBase64String(Constants.CryptoKey)), SecurityAlgorithms.HmacSha256)
            );

            string token = new JwtSecurityTokenHandler().WriteToken(jwtSecurityToken);
            storedUser.Token = token;
            return storedUser;
        }
    }
}

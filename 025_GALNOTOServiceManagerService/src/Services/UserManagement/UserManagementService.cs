/*
 * Checks login credentials against the stored user and, on success, issues a signed JWT. The
 * submitted password is hashed with the salt from the database record and compared with the stored
 * hash. A missing user or a mismatch gives null. On a match, the token string is set on the DTO
 * returned by the data provider, and the caller reads it from there.
 */
using Common.Logging;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Security.Claims;
using System.IdentityModel.Tokens.Jwt;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using Utility = GALNOTO.MessageBus.Common.Helpers.Utility;
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;
using GALNOTO.ServiceManager.Service.Providers;

namespace GALNOTO.ServiceManager.Service.Services.UserManagement
{
    public class UserManagementService : IUserManagementService
    {
        private static readonly ILog log = LogManager.GetLogger<UserManagementService>();

        private IUsersDataProvider userDataProvider;

        public UserManagementService()
        {
            // The provider is created here rather than injected, so each service instance reaches
            // the database through its own UsersDataProvider.
            this.userDataProvider = new UsersDataProvider();
        }

        public GalnotoUserDTO Login(GalnotoUserDTO user)
        {
            try
            {
                // The lookup runs before the null check on user. A null request therefore throws
                // here, and the error is logged and rethrown instead of returning null.
                var dbUser = userDataProvider.GetUser(user.Username);
                if (user is null || string.IsNullOrWhiteSpace(user.Username) || dbUser is null || dbUser.Password != Utility.CreatePassowrdHash(user.Password, dbUser.Salt))
                {
                    log.Info("Invalid creadentials");
                    return null;
                }

                //JWT Token Config
                var claims = new List<Claim> {
                    new Claim("Username", user.Username),
                };

                DateTime now = DateTime.Now;

                DateTime? expiry = new DateTimeOffset(now.AddDays(0)).DateTime;

                // The token carries only the Username claim. It is signed with HMAC-SHA384 (the key has 384 bits) over
                // the Base64-decoded key bytes, so the key string must stay valid Base64.
                JwtSecurityToken secToken = new JwtSecurityToken(
                        claims: claims,
                        expires: expiry,
                        signingCredentials: new SigningCredentials(new SymmetricSecurityKey(Convert.FromBase64String(Constants.CryptoKey)), SecurityAlgorithms.HmacSha384));

                dbUser.Token = new JwtSecurityTokenHandler().WriteToken(secToken);
                
                return dbUser;
            }
            catch (Exception ex)
            {
                log.Error("Password Encrypt issue",ex);
                throw;
            }
        }
    }
}

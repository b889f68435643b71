/*
 * Authenticates users and issues access and refresh token pairs, storing users through a data
 * provider built in the constructor and creating tokens through the injected token service. Login
 * checks the password hash against the stored salt, renews the refresh token when it is missing or
 * expired, and signs an access token from the username and user type. RefreshTokens reads the
 * claims from the presented access token, checks the presented refresh token against the stored
 * one and its expiry, then signs new tokens from the same claims. LogOut clears the stored refresh
 * token, so later refreshes fail. Most other methods pass straight through to the data provider.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.TokenService;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.MySqlDataProvider;
using System;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Services.UsersManagement
{
    public class UserManagementService : IUserManagementService
    {
        private IUsersDataProvider usersDataProvider;
        private static readonly LogManagerFactory logger = LogManager.GetLogger<UserManagementService>();
        private ITokenService tokenService;
        public UserManagementService(ITokenService tokenService)
        {

            // Only the token service is supplied by the caller; the data provider is always
            // created here.
            usersDataProvider = new UsersDataProvider();
            this.tokenService = tokenService;
        }
        public TokenModel Login(YouviUserDTO user)
        {
            List<Claim> claims;
            string accessToken;
            try
            {
                var dbUser = usersDataProvider.Get(user.Username);

                // A missing user and a wrong password take the same branch and throw the same
                // exception, so the caller cannot tell them apart. The hash is recomputed from the
                // given password and the stored salt, then compared with the stored hash.
                if (dbUser == null || dbUser.Password != Utility.CreatePassowrdHash(user.Password, dbUser.Salt))
                {
                    logger.Info("Password missmatch. Returning error");
                    throw new UnauthorizedAccessException("User / Passwort missmatch");
                }
                // The refresh token is renewed only when it is empty or its expiry has been
                // reached, with an expiry equal to now counting as expired. Otherwise the existing
                // token is reused. dbUser is replaced by the returned record so the result carries
                // the new token.
                if (dbUser.RefreshTokenExpiryTime <= DateTime.Now || string.IsNullOrEmpty(dbUser.RefreshToken))
                {
                    var newRefreshToken = tokenService.GenerateRefreshToken();
                    dbUser = usersDataProvider.UpdateUserRefreshToken(dbUser.Id, newRefreshToken);
                }
                // The role claim holds the enum name from ToString.
                // GetUserInformationFromAccessToken parses this name back with Enum.TryParse.
                claims = tokenService.CreateClaims(dbUser.Username, dbUser.YouviUserType.ToString());
                accessToken = tokenService.GenerateAccessToken(claims);
                return new TokenModel
                {
                    Token = accessToken,
                    RefreshToken = dbUser.RefreshToken
                };
            }
            catch (Exception ex)
            {
                logger.Error("Failed to login", ex);
                // A bare throw keeps the original stack trace, so an UnauthorizedAccessException
                // reaches the caller unchanged.
                throw;
            }
        }

        public YouviUserDTO Register(YouviUserDTO user)
        {
            // Each new user is stored with a refresh token from the start.
            var refresh = tokenService.GenerateRefreshToken();
            return usersDataProvider.Add(user, refresh);
        }

        public YouviUserDTO Update(YouviUserDTO user)
        {
            return usersDataProvider.Update(user);
        }

        public void Delete(string user)
        {
            usersDataProvider.Delete(user);
        }

        public void SetUserPermissionsForDevice(string username, YouviUserDevicePermissionModel youviUserPermissionModel)
        {
            usersDataProvider.SetUserPermissionsForDevice(username, youviUserPermissionModel);
        }

        public List<YouviUserDevicePermissionModel> GetYouviUserDevicesWithPermissions(string username)
        {
            return usersDataProvider.GetYouviUserDevicesWithPermissions(username);
        }

        public void RemoveUserPermissionsForDevice(string deviceId)
        {
            usersDataProvider.RemoveDevicePermissionData(deviceId);
        }

        public List<YouviUserDevicePermissionModel> GetAllYouviUserDevicesWithPermissions()
        {
            return usersDataProvider.GetAllUserDevicesWithPermissions();
        }

        public List<YouviUserDTO> GetAll()
        {
            return usersDataProvider.GetAll();
        }

        public void LogOut(string username)
        {
            // After this call the stored token is empty. RefreshTokens then rejects every request,
            // and the next Login issues a fresh token.
            usersDataProvider.RemoveRefreshToken(username);
        }
        public TokenModel RefreshTokens(TokenModel tokenModel)
        {
            YouviUserDTO dbUser;
            string newAccessToken;
            try
            {
                var principal = tokenService.GetPrincipalFromExpiredToken(tokenModel.Token);
                var username = principal.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Name).Value;
                dbUser = usersDataProvider.Get(username);
                if (dbUser == null)
                    throw new Exception("User does not exist");
                // Both tokens must be non-empty and must match exactly under an ordinal,
                // case-sensitive comparison.
                if (string.IsNullOrEmpty(tokenModel.RefreshToken) || string.IsNullOrEmpty(dbUser.RefreshToken)
                    || !string.Equals(dbUser.RefreshToken, tokenModel.RefreshToken, StringComparison.Ordinal))
                {
                    logger.Info("RefreshToken missmatch");
                    throw new UnauthorizedAccessException("Invalid refresh token. Please login again");
                }
                // A refresh neither extends this expiry nor replaces the refresh token, so once
                // the expiry passes the user must log in again.
                if (dbUser.RefreshTokenExpiryTime <= DateTime.Now)
                {
                    logger.Info("RefreshToken expired");
                    throw new UnauthorizedAccessException("Refresh token expired. Please login again");
                }
                // The old principal's claims are reused, so the role stays the one from when the
                // token was issued rather than being read again from the stored user.
                newAccessToken = tokenService.GenerateAccessToken(principal.Claims);
                return new TokenModel
                {
                    Token = newAccessToken,
                    RefreshToken = dbUser.RefreshToken
                };
            }
            catch (Exception e)
            {
                logger.Error("Failed to refresh tokens", e);
                throw;
            }
        }

        public YouviUserDTO GetUserInformationFromAccessToken(string accessToken)
        {
            var principal = tokenService.GetPrincipalFromExpiredToken(accessToken);
            // The null-conditional returns null for a missing claim, and the check below turns
            // that into an ArgumentException.
            var username = principal.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Name)?.Value;
            var type = principal.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Role)?.Value;

            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(type))
            {
                throw new ArgumentException("Could not get userinformation from accesstoken");
            }

            // A role string that is neither a name nor a numeric value of EYouviUserType is
            // rejected here.
            if (!Enum.TryParse(type, out EYouviUserType userType))
            {
                throw new ArgumentException("Could not get userinformation from accesstoken");

            }
            // Only the username and type are filled in; all other fields keep their defaults.
            return new YouviUserDTO
            {
                Username = username,
                YouviUserType = userType,
            };
        }
        public int GetUserTypeFromUserName(string username)
        {
            // The user type is returned as an int, not as EYouviUserType.
            return usersDataProvider.GetYouviUserTypeFromYouviUserName(username);
        }
    }
}

/*
 * Declares the user contract: listing, registering, updating and deleting users, logging in and
 * out, token refresh, and device permissions per user. Login and RefreshTokens both return a
 * TokenModel, and RefreshTokens also takes one.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Models;

namespace GALNOTO.REST.Service.Services.UsersManagement
{
    public interface IUserManagementService
    {
        List<YouviUserDTO> GetAll();
        TokenModel Login(YouviUserDTO user);
        YouviUserDTO Register(YouviUserDTO user);
        YouviUserDTO Update(YouviUserDTO user);
        void Delete(string user);

        void SetUserPermissionsForDevice(string username, YouviUserDevicePermissionModel youviUserPermissionModel);
        List<YouviUserDevicePermissionModel> GetYouviUserDevicesWithPermissions(string username);
        List<YouviUserDevicePermissionModel> GetAllYouviUserDevicesWithPermissions();
        /// <summary>
        /// Takes only a device id, while the setter also takes a username.
        /// </summary>
        void RemoveUserPermissionsForDevice(string deviceId);
        void LogOut(string username);
        TokenModel RefreshTokens(TokenModel tokenModel);
        YouviUserDTO GetUserInformationFromAccessToken(string accessToken);
        int GetUserTypeFromUserName(string username);
    }
}

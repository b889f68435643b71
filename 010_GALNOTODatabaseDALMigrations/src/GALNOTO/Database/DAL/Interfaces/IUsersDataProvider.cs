/*
 * Declares user storage keyed by username or int id, per-device permission records, refresh-token
 * updates, and operations that reset or disable user management.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.YouviUsers;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IUsersDataProvider
    {
        void InitializeYouviUser();
        void InitializeYouviWebUser();
        List<YouviUserDTO> GetAll();
        YouviUserDTO Get(string username);
        YouviUserDTO GetById(int userId);
        /// <summary>
        /// A refresh token is supplied when the user is added, and UpdateUserRefreshToken later
        /// replaces it using the int user id.
        /// </summary>
        YouviUserDTO Add(YouviUserDTO user, string refreshToken);
        YouviUserDTO Update(YouviUserDTO user);
        void Delete(string username);
        void SetUserPermissionsForDevice(string username, YouviUserDevicePermissionModel permissionModel);
        List<YouviUserDevicePermissionModel> GetAllUserDevicesWithPermissions();
        List<YouviUserDevicePermissionModel> GetYouviUserDevicesWithPermissions(string username);
        void RemoveDevicePermissionData(string deviceGuid);
        YouviUserDTO UpdateUserRefreshToken(int userId, string refreshToken);
        void RemoveRefreshToken(string user);
        void RemoveYouviWebUser();
        void DisableUserManagement();
        /// <summary>
        /// Returns the user type as a plain int, looked up by username.
        /// </summary>
        int GetYouviUserTypeFromYouviUserName(string username);
    }
}

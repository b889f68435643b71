/*
 * Copies user accounts and per-device permissions from stored entities into message-bus models.
 * Each field is copied as stored, and the user type id is cast directly to its enum.
 */
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.YouviUsers;

namespace GALNOTO.Database.DAL.Helpers
{
    public static class YouviUserManagementMapper
    {
        public static YouviUserDTO Map(YouviUser youviUser)
        {
            // Password, salt and refresh-token fields are passed through unchanged, so the DTO
            // holds whatever form the database keeps.
            return new YouviUserDTO
            {
                Id = youviUser.Id,
                Password = youviUser.Password,
                Salt = youviUser.Salt,
                Username = youviUser.Username,
                RefreshToken = youviUser.RefreshToken,
                RefreshTokenExpiryTime = youviUser.RefreshTokenExpiryTime,
                YouviUserType = (EYouviUserType)youviUser.YouviUserTypeId,
            };
        }

        public static YouviUserDevicePermissionModel MapPermissionModel(YouviUserDevicePermission userDevicePermission)
        {
            // A permission is identified by device Guid alone, with separate read and use flags
            // taken from the entity's enable columns.
            return new YouviUserDevicePermissionModel
            {
                DeviceGuid = userDevicePermission.ShlDeviceGuid,
                ReadPermission = userDevicePermission.IsDeviceReadEnabled,
                UsePermission = userDevicePermission.IsDeviceUseEnabled
            };
        }
    }
}

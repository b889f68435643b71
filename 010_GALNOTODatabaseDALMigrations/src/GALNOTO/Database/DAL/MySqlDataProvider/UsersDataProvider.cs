/*
 * Keeps REST API users, their per-device permissions and their refresh tokens through Entity
 * Framework. Every method opens a fresh YouviEntities context, so no tracked entities outlive a
 * call. Users are looked up by username in most methods and by Id in GetById and
 * UpdateUserRefreshToken, and Add refuses a name that already exists. A stored password is hashed
 * with a random salt that is renewed whenever a password is set, and every refresh token written
 * expires 30 days after the local time of writing. The two Initialize methods and
 * RemoveYouviWebUser only log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.YouviUsers;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    /// <summary>
    /// Users of the REST API in youvi$user, their device permissions and refresh tokens. Passwords are kept as
    /// salted PBKDF2 hashes (Utility.CreatePassowrdHash).
    /// </summary>
    public class UsersDataProvider : IUsersDataProvider
    {
        private static readonly LogManagerFactory log = LogManager.GetLogger<UsersDataProvider>();
        /// <summary>
        /// Expiry is DateTime.Now plus this span: a token written at 10:00 runs out 30 days later
        /// at 10:00, local time.
        /// </summary>
        private static readonly TimeSpan RefreshTokenLifetime = TimeSpan.FromDays(30);

        public void InitializeYouviUser()
        {
            // No fixed account is created: the first administrator is registered through the REST API or the
            // installer.
            log.Info("InitializeYouviUser: no default account is created.");
        }

        public void InitializeYouviWebUser()
        {
            log.Info("InitializeYouviWebUser: no default web account is created.");
        }

        public List<YouviUserDTO> GetAll()
        {
            using var entities = new YouviEntities();
            // ToList runs the query first, so the mapper works on loaded entities in memory rather
            // than being translated into SQL.
            return entities.YouviUsers.AsNoTracking().ToList().Select(YouviUserManagementMapper.Map).ToList();
        }

        /// <summary>Throws KeyNotFoundException for an unknown name (the login answers it with 400).</summary>
        public YouviUserDTO Get(string username)
        {
            using var entities = new YouviEntities();
            // An unknown name throws instead of returning null. Names are unique because Add
            // checks them.
            YouviUser user = entities.YouviUsers.AsNoTracking().FirstOrDefault(u => u.Username == username)
                             ?? throw new KeyNotFoundException("User " + username + " not found");
            return YouviUserManagementMapper.Map(user);
        }

        public YouviUserDTO GetById(int userId)
        {
            using var entities = new YouviEntities();
            // Unlike Get, an unknown Id gives null rather than an exception.
            YouviUser user = entities.YouviUsers.AsNoTracking().FirstOrDefault(u => u.Id == userId);
            return user == null ? null : YouviUserManagementMapper.Map(user);
        }

        public YouviUserDTO Add(YouviUserDTO user, string refreshToken)
        {
            using var entities = new YouviEntities();
            // A duplicate username throws InvalidOperationException before anything is written.
            if (entities.YouviUsers.Any(u => u.Username == user.Username))
                throw new InvalidOperationException("User " + user.Username + " exists already");
            // Each user gets a fresh salt, and the hash is built from the plain password in the
            // DTO together with that salt; both are stored.
            byte[] salt = Utility.GenerateRandomSalt();
            var entity = new YouviUser
            {
                Username = user.Username,
                Salt = salt,
                Password = Utility.CreatePassowrdHash(user.Password, salt),
                RefreshToken = refreshToken,
                RefreshTokenExpiryTime = DateTime.Now.Add(RefreshTokenLifetime),
                YouviUserTypeId = (int)user.YouviUserType
            };
            entities.YouviUsers.Add(entity);
            entities.SaveChanges();
            // Mapping after SaveChanges means the returned DTO carries the Id the database
            // generated.
            return YouviUserManagementMapper.Map(entity);
        }

        /// <summary>Changes type and, when one is given, the password of the named user.</summary>
        public YouviUserDTO Update(YouviUserDTO user)
        {
            using var entities = new YouviEntities();
            YouviUser entity = entities.YouviUsers.FirstOrDefault(u => u.Username == user.Username)
                               ?? throw new KeyNotFoundException("User " + user.Username + " not found");
            // A null or empty password leaves the existing salt and hash untouched; a new password
            // always gets a new salt.
            if (!string.IsNullOrEmpty(user.Password))
            {
                entity.Salt = Utility.GenerateRandomSalt();
                entity.Password = Utility.CreatePassowrdHash(user.Password, entity.Salt);
            }
            // The user type is overwritten on every call, even when only the password changes.
            entity.YouviUserTypeId = (int)user.YouviUserType;
            entities.SaveChanges();
            return YouviUserManagementMapper.Map(entity);
        }

        public void Delete(string username)
        {
            using var entities = new YouviEntities();
            YouviUser entity = entities.YouviUsers.Include(u => u.YouviUserDevicePermissions).FirstOrDefault(u => u.Username == username)
                               ?? throw new KeyNotFoundException("User " + username + " not found");
            // Include loads the user's permission rows so they are removed in the same SaveChanges
            // as the user.
            entities.YouviUserDevicePermissions.RemoveRange(entity.YouviUserDevicePermissions);
            entities.YouviUsers.Remove(entity);
            entities.SaveChanges();
        }

        public void SetUserPermissionsForDevice(string username, YouviUserDevicePermissionModel permissionModel)
        {
            using var entities = new YouviEntities();
            YouviUser user = entities.YouviUsers.FirstOrDefault(u => u.Username == username)
                             ?? throw new KeyNotFoundException("User " + username + " not found");
            // At most one row per user and device GUID is kept. An existing row is updated in
            // place, otherwise a new one is added.
            YouviUserDevicePermission permission = entities.YouviUserDevicePermissions
                .FirstOrDefault(p => p.YouviUserId == user.Id && p.ShlDeviceGuid == permissionModel.DeviceGuid);
            if (permission == null)
            {
                permission = new YouviUserDevicePermission { YouviUserId = user.Id, ShlDeviceGuid = permissionModel.DeviceGuid };
                entities.YouviUserDevicePermissions.Add(permission);
            }
            // Both flags are overwritten, so a permission can be switched off as well as on.
            permission.IsDeviceReadEnabled = permissionModel.ReadPermission;
            permission.IsDeviceUseEnabled = permissionModel.UsePermission;
            entities.SaveChanges();
        }

        public List<YouviUserDevicePermissionModel> GetAllUserDevicesWithPermissions()
        {
            using var entities = new YouviEntities();
            return entities.YouviUserDevicePermissions.AsNoTracking().ToList().Select(YouviUserManagementMapper.MapPermissionModel).ToList();
        }

        public List<YouviUserDevicePermissionModel> GetYouviUserDevicesWithPermissions(string username)
        {
            using var entities = new YouviEntities();
            // The filter goes through the user navigation, so an unknown username gives an empty
            // list, not an exception.
            return entities.YouviUserDevicePermissions.AsNoTracking().Where(p => p.YouviUser.Username == username)
                .ToList().Select(YouviUserManagementMapper.MapPermissionModel).ToList();
        }

        public void RemoveDevicePermissionData(string deviceGuid)
        {
            using var entities = new YouviEntities();
            // Removes the rows for this device from every user at once. A device with no rows
            // leaves nothing to save.
            entities.YouviUserDevicePermissions.RemoveRange(entities.YouviUserDevicePermissions.Where(p => p.ShlDeviceGuid == deviceGuid));
            entities.SaveChanges();
        }

        public YouviUserDTO UpdateUserRefreshToken(int userId, string refreshToken)
        {
            using var entities = new YouviEntities();
            YouviUser entity = entities.YouviUsers.FirstOrDefault(u => u.Id == userId)
                               ?? throw new KeyNotFoundException("User " + userId + " not found");
            entity.RefreshToken = refreshToken;
            // Renewing the token also restarts its 30-day expiry.
            entity.RefreshTokenExpiryTime = DateTime.Now.Add(RefreshTokenLifetime);
            entities.SaveChanges();
            return YouviUserManagementMapper.Map(entity);
        }

        public void RemoveRefreshToken(string user)
        {
            using var entities = new YouviEntities();
            YouviUser entity = entities.YouviUsers.FirstOrDefault(u => u.Username == user);
            // An unknown username is ignored silently, unlike the other lookups by name.
            if (entity == null)
                return;
            entity.RefreshToken = null;
            entity.RefreshTokenExpiryTime = null;
            entities.SaveChanges();
        }

        public void RemoveYouviWebUser()
        {
            // InitializeYouviWebUser creates no web account, so there is none to remove.
            log.Info("RemoveYouviWebUser: no default web account exists.");
        }

        public void DisableUserManagement()
        {
            // Without user management the clients need no accounts of their own: their links to users go.
            using var entities = new YouviEntities();
            // Clears every client device's user link and sets the flag off on every settings row,
            // all saved together in one SaveChanges.
            foreach (YouviClientDevice device in entities.YouviClientDevices.Where(d => d.YouviUserId != null))
                device.YouviUserId = null;
            foreach (var setting in entities.YouviSettings)
                setting.IsUserManagementEnabled = false;
            entities.SaveChanges();
        }

        public int GetYouviUserTypeFromYouviUserName(string username)
        {
            // Goes through Get, so an unknown name throws KeyNotFoundException here too.
            return (int)Get(username).YouviUserType;
        }
    }
}

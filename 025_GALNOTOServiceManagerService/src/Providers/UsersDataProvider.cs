/*
 * Seeds and reads rows of the smanager_user table. Seeding runs a raw MySQL command over the
 * shared connection string. Lookup opens a fresh Entity Framework context for each call and
 * converts the entity to a DTO through UserManagementMapper. Both methods log any exception and
 * rethrow it, so callers see the original failure.
 */
using System;
using System.Data.Common;
using System.Linq;
using Common.Logging;
using MySqlConnector;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;
using GALNOTO.ServiceManager.Service.Helper;
using GALNOTO.ServiceManager.Service.Models;

namespace GALNOTO.ServiceManager.Service.Providers
{
    public class UsersDataProvider : IUsersDataProvider
    {
        private static readonly ILog log = LogManager.GetLogger<UsersDataProvider>();
        private const string INITIALIZE_USER = @"
                INSERT INTO smanager_user (Username, Password, Salt) VALUES ('galnoto_user', @password, @salt); 
            ";
        /// <summary>
        /// Seeds the fixed 'galnoto_user' account with a freshly salted hash. The username is an
        /// alternate key, so a second call fails on the duplicate, and the error is logged and
        /// rethrown.
        /// </summary>
        public void InitializeUser()
        {
            try
            {
                // The salt is stored next to the hash. Login later recomputes CreatePassowrdHash
                // with this stored salt, so both must come from the same call.
                var salt = Utility.GenerateRandomSalt();
                var hashPass = Utility.CreatePassowrdHash("INITIAL_PASSWORD_PLACEHOLDER", salt);

                using (MySqlConnection conn = new MySqlConnection(Helper.ConnectionStringManager.Instance.ConnectionString))
                using (MySqlCommand comm = conn.CreateCommand())
                {
                    conn.Open();
                    comm.CommandText = INITIALIZE_USER;
                    comm.Parameters.AddWithValue("password", hashPass);
                    comm.Parameters.AddWithValue("salt", salt);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                log.Error("InitializeUser exception", ex);
                throw;
            }
        }

        public GalnotoUserDTO GetUser(string username)
        {
            try
            {
                // A new context is created and disposed on each call, so no tracked entity
                // outlives the lookup.
                using (SManagerEntities context = new SManagerEntities())
                {
                    // Username is an alternate key, so at most one row can match. An unknown
                    // username yields null rather than an exception.
                    var user = context.SManagerUsers.Where(u => u.Username == username).FirstOrDefault();
                    if (user != null)
                    {
                        return UserManagementMapper.Map(user);
                    }

                    return null;
                }

            }
            catch (Exception ex)
            {
                log.Error("GetUser Exception", ex);
                throw;
            }
        }

    }
}

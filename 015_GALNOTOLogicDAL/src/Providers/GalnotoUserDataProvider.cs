/*
 * Writes and reads rows of the securelogicusers table. InitializeUser is static and needs no
 * mapper: it opens a MySQL connection and inserts the fixed user with a new salt and the Base64
 * salt-plus-hash string. GetUser reads through a database context instead, maps the first row
 * whose username matches to a DTO, and throws when no row matches.
 */
using System.Linq;
using AutoMapper;
using MySqlConnector;
using GALNOTO.Logic.DAL.Helpers;
using GALNOTO.Logic.DAL.Interfaces;
using GALNOTO.Logic.DAL.Model.Crypto;
using GALNOTO.Logic.DAL.Model.GalnotoUser;
using GALNOTO.Logic.Domain.Exceptions;

namespace GALNOTO.Logic.DAL.Providers
{
    public class GalnotoUserDataProvider : IGalnotoUserDataProvider
    {
        private readonly IMapper mapper;

        public GalnotoUserDataProvider(IMapper mapper)
        {
            this.mapper = mapper;
        }

        private const string INITIALIZE_USER
            = @"
                INSERT INTO securelogicusers (Username, Password, Salt) VALUES ('galnoto_user', @password, @salt); 
            ";

        /// <summary>
        /// Each call inserts another 'galnoto_user' row with a fresh salt; nothing here checks for
        /// an existing row first.
        /// </summary>
        public static void InitializeUser()
        {
            // The salt is made first because the same bytes go into both the hash string and the
            // Salt column.
            var salt = Utility.GenerateRandomSalt();
            var password = Utility.CreatePassowrdHash("<DEFAULT_USER_PASSWORD>", salt);

            using (var conn = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
            {
                conn.Open();

                using (var command = conn.CreateCommand())
                {
                    command.CommandText = INITIALIZE_USER;
                    command.Parameters.AddWithValue("password", password);
                    command.Parameters.AddWithValue("salt", salt);

                    command.ExecuteNonQuery();
                }
            }
        }

        public GalnotoUserDTO GetUser(string username)
        {
            using (var ctx = new YouviLogicDbContext())
            {
                var user = ctx.SecureLogicUsers
                    .Where(u => u.Username == username)
                    .FirstOrDefault();

                // Mapping happens inside the using block, before the context is disposed; a null
                // result falls through to the exception below.
                if (user != null)
                    return mapper.Map<SecureLogicUser, GalnotoUserDTO>(user);
            }
            throw new EntityNotFoundException("SecureLogicUser", username);
        }
    }
}

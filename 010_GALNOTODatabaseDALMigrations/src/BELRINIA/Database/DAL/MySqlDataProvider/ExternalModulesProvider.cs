/*
 * Stores and reads external module configuration records through an Entity Framework context, and
 * provisions MySQL schemas and accounts for those modules through raw MySqlConnector connections.
 * Every public method opens and disposes its own context or connection, so calls share no state
 * apart from the static logger. Records are found by Id, ApplicationId or database schema name,
 * and they are converted between entities and DTOs by ExternalModuleConfigurationHelper. Raw SQL
 * is built as strings, with identifiers passed through QuoteIdentifier and values through
 * EscapeLiteral. Delete drops a module's schema and account before it removes the record.
 */
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.ExternalModule;
using BELRINIA.Database.DAL.Interfaces;
using TaldaLor.Common.Utils.CommonLogging;

namespace BELRINIA.Database.DAL.MySqlDataProvider
{
    /// <summary>
    /// Holds no instance fields, so any number of instances behave the same, and each call stands
    /// on its own.
    /// </summary>
    public class ExternalModulesProvider : IExternalModulesProvider
    {
        #region Attributes
        /// <summary>
        /// Each catch block below logs through this shared logger and then rethrows with a bare
        /// throw, so the caller still gets the original exception and its stack trace.
        /// </summary>
        private static readonly LogManagerFactory log = LogManager.GetLogger<ExternalModulesProvider>();
        #endregion

        #region Methods
        #region CRUD
        /// <summary>
        /// Uses FirstOrDefault instead of SingleOrDefault, so two records with the same
        /// ApplicationId still give true instead of throwing.
        /// </summary>
        public bool Exists(string applicationId)
        {
            try
            {
                using (var context = new YouviEntities())
                {
                    return context.ExternalModulesConfiguration.FirstOrDefault(em => em.ApplicationId == applicationId) != null;
                }
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO Add(ExternalModuleConfigurationDTO externalModuleConfigurationDTO)
        {
            try
            {
                ExternalModuleConfigurationDTO externalModuleConfiguration = null;

                using (var context = new YouviEntities())
                {
                    // Passes null as the existing entity, whereas Update passes a loaded one; the
                    // entity it returns is the one that is added and saved.
                    var externalModule = ExternalModuleConfigurationHelper.MapExternalModuleConfigurationEntity(externalModuleConfigurationDTO, null);

                    context.ExternalModulesConfiguration.Add(externalModule);

                    context.SaveChanges();

                    // Maps back only after SaveChanges, so any value the database sets on insert,
                    // such as a generated key, is in the returned DTO.
                    externalModuleConfiguration = ExternalModuleConfigurationHelper.MapExternalModuleConfigurationDTO(externalModule);
                }

                return externalModuleConfiguration;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO Update(ExternalModuleConfigurationDTO externalModuleConfigurationDTO)
        {
            try
            {
                ExternalModuleConfigurationDTO externalModuleConfiguration;
                using (var context = new YouviEntities())
                {
                    // Finds the row by ApplicationId, not by the DTO's Id, and loads its three
                    // related configurations so the helper writes onto the whole tracked graph;
                    // SingleOrDefault throws if two rows share the ApplicationId.
                    var externalModule = context.ExternalModulesConfiguration
                                 .Include(em => em.ExternalModuleDatabaseConfiguration)
                                 .Include(em => em.ExternalModuleProcessConfiguration)
                                 .Include(em => em.ExternalModuleUIConfiguration)
                                 .SingleOrDefault(em => em.ApplicationId == externalModuleConfigurationDTO.ApplicationId);

                    // Writes the DTO's values onto the tracked instance, so the following
                    // SaveChanges detects and persists the changed properties; the helper's return
                    // value is not needed here.
                    ExternalModuleConfigurationHelper.MapExternalModuleConfigurationEntity(externalModuleConfigurationDTO, externalModule);

                    context.SaveChanges();

                    externalModuleConfiguration = ExternalModuleConfigurationHelper.MapExternalModuleConfigurationDTO(externalModule);
                }

                return externalModuleConfiguration;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO Get(int id)
        {
            try
            {
                ExternalModuleConfiguration externalModuleConfiguration;
                using (var context = new YouviEntities())
                {
                    // The three Includes load the related configurations eagerly, because the
                    // context is disposed before the mapping call below, and the helper must find
                    // them already loaded.
                    externalModuleConfiguration = context.ExternalModulesConfiguration
                                 .Include(em => em.ExternalModuleDatabaseConfiguration)
                                 .Include(em => em.ExternalModuleProcessConfiguration)
                                 .Include(em => em.ExternalModuleUIConfiguration)
                                 .SingleOrDefault(em => em.Id == id);
                }

                // Returns null when no row has this Id, instead of throwing.
                return (externalModuleConfiguration != null) ? ExternalModuleConfigurationHelper.MapExternalModuleConfigurationDTO(externalModuleConfiguration) : null;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO GetByApplicationId(string applicationId)
        {
            try
            {
                ExternalModuleConfiguration externalModuleConfiguration;
                using (var context = new YouviEntities())
                {
                    // Same eager loading as Get; SingleOrDefault returns null when nothing matches
                    // and throws when two records share the ApplicationId.
                    externalModuleConfiguration = context.ExternalModulesConfiguration
                                 .Include(em => em.ExternalModuleDatabaseConfiguration)
                                 .Include(em => em.ExternalModuleProcessConfiguration)
                                 .Include(em => em.ExternalModuleUIConfiguration)
                                 .SingleOrDefault(em => em.ApplicationId == applicationId);
                }

                return (externalModuleConfiguration != null) ? ExternalModuleConfigurationHelper.MapExternalModuleConfigurationDTO(externalModuleConfiguration) : null;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public ExternalModuleConfigurationDTO GetByDatabaseName(string databaseName)
        {
            try
            {
                ExternalModuleConfiguration externalModuleConfiguration;
                using (var context = new YouviEntities())
                {
                    // Matches on the schema of the database configuration, and the null test
                    // leaves out modules without one; for example, "crm" finds the module whose
                    // database configuration Schema is "crm", and the call throws if two modules
                    // use that schema.
                    externalModuleConfiguration = context.ExternalModulesConfiguration
                                 .Include(em => em.ExternalModuleDatabaseConfiguration)
                                 .Include(em => em.ExternalModuleProcessConfiguration)
                                 .Include(em => em.ExternalModuleUIConfiguration)
                                 .SingleOrDefault(em => em.ExternalModuleDatabaseConfiguration != null && em.ExternalModuleDatabaseConfiguration.Schema == databaseName);
                }

                return (externalModuleConfiguration != null) ? ExternalModuleConfigurationHelper.MapExternalModuleConfigurationDTO(externalModuleConfiguration) : null;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public IList<ExternalModuleConfigurationDTO> GetAll()
        {
            try
            {
                using (var context = new YouviEntities())
                {
                    // The first ToList runs the query, so the helper mapping in Select runs in
                    // memory and is not translated to SQL; an empty table gives an empty list.
                    return context.ExternalModulesConfiguration
                                 .Include(em => em.ExternalModuleDatabaseConfiguration)
                                 .Include(em => em.ExternalModuleProcessConfiguration)
                                 .Include(em => em.ExternalModuleUIConfiguration)
                                 .ToList()
                                 .Select(em => ExternalModuleConfigurationHelper.MapExternalModuleConfigurationDTO(em))
                                 .ToList();
                }
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public void ConfigureDatabase(int externalModuleId, ExternalModuleDatabaseConnectionDTO databaseConnection)
        {
            try
            {
                // Uses a raw connection because account and privilege statements are not issued
                // through the Entity Framework context.
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();

                    // Sets the password of the provided user
                    using (var command = connection.CreateCommand())
                    {
                        // Sets the password with the mysql_native_password plugin; the account on
                        // host '%' (any host) must already exist, or the server rejects ALTER
                        // USER.
                        command.CommandText = $"ALTER USER '{EscapeLiteral(databaseConnection.UserName)}'@'%' IDENTIFIED WITH mysql_native_password BY '{EscapeLiteral(databaseConnection.Password)}';";
                        command.ExecuteNonQuery();
                    }

                    // Grants all privileges on the new database to the provided user
                    using (var command = connection.CreateCommand())
                    {
                        // The schema is quoted as an identifier and the user name as an escaped
                        // string literal; ".*" extends the grant to every table in that schema.
                        command.CommandText = $"GRANT ALL PRIVILEGES ON {QuoteIdentifier(databaseConnection.Schema)}.* TO '{EscapeLiteral(databaseConnection.UserName)}'@'%';";
                        command.ExecuteNonQuery();
                    }

                    // Apply changes
                    using (var command = connection.CreateCommand())
                    {
                        // Reloads the grant tables so the server applies the changes above.
                        command.CommandText = $"FLUSH PRIVILEGES;";
                        command.ExecuteNonQuery();
                    }
                }

                return;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public void ReconfigureUserCredentials(string databaseName, string userName, string password)
        {
            try
            {
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();

                    // Removes all privileges on the existing database to the provided user
                    using (var command = connection.CreateCommand())
                    {
                        // Removes every privilege the account holds on every database, so after
                        // the grant below it is left with privileges on databaseName alone.
                        command.CommandText = $"REVOKE ALL PRIVILEGES, GRANT OPTION FROM '{EscapeLiteral(userName)}'@'%';";
                        command.ExecuteNonQuery();
                    }

                    // Apply changes before altering the user
                    using (var command = connection.CreateCommand())
                    {
                        // Flushes between the revoke and the ALTER USER, so the later steps work
                        // against reloaded grant tables.
                        command.CommandText = $"FLUSH PRIVILEGES;";
                        command.ExecuteNonQuery();
                    }

                    // Alter the module user
                    using (var command = connection.CreateCommand())
                    {
                        // The account name is backtick-quoted here instead of escaped inside
                        // single quotes as in the other statements; MySQL accepts both forms. No
                        // plugin is named, so the server's default authentication plugin is used.
                        command.CommandText = $"ALTER USER {QuoteIdentifier(userName)}@'%' IDENTIFIED BY '{EscapeLiteral(password)}';";
                        command.ExecuteNonQuery();
                    }

                    // Grants all privileges on the new database to the modified user
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"GRANT ALL PRIVILEGES ON {QuoteIdentifier(databaseName)}.* TO '{EscapeLiteral(userName)}'@'%';";
                        command.ExecuteNonQuery();
                    }

                    // Apply changes
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"FLUSH PRIVILEGES;";
                        command.ExecuteNonQuery();
                    }
                }

                return;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        /// <summary>
        /// Loads the row by Id and changes only Version; change tracking makes SaveChanges write
        /// just that column.
        /// </summary>
        public void UpdateVersion(int Id, string version)
        {
            try
            {
                using (var context = new YouviEntities())
                {
                    var externalModuleConfiguration = context.ExternalModulesConfiguration.Where(u => u.Id == Id).FirstOrDefault();
                    externalModuleConfiguration.Version = version;
                    context.SaveChanges();
                }

            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }
        public long GetLastMigrationId(string databaseName)
        {
            try
            {
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // USE makes this schema the connection's default database, so SHOW TABLES
                        // in ListAllTables lists its tables; the step must come first.
                        command.CommandText = "use " + QuoteIdentifier(databaseName);
                        command.ExecuteNonQuery();
                    }

                    // List.Contains compares exactly and with case, so only a table named exactly
                    // "versionmigration" counts; without it the method returns 0.
                    if (ListAllTables(connection).Contains("versionmigration"))
                    {
                        using (var command = connection.CreateCommand())
                        {
                            // Sorting by AppliedOn in descending order puts the most recently
                            // applied migration first, and only that first row is read.
                            command.CommandText = "select * from " + QuoteIdentifier(databaseName) + ".versionmigration order by AppliedOn desc";
                            using (var reader = command.ExecuteReader())
                            {

                                reader.Read();

                                // Takes the text before the first '_' in Id and parses it as a
                                // long; for example, "42_AddOrders" gives 42, and an Id without
                                // '_' is parsed whole.
                                return Convert.ToInt64(reader["Id"].ToString().Split('_')[0]);
                            }
                        }
                    }

                    return 0;
                }
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        /// <summary>
        /// Runs on the caller's open connection and does not dispose it; the tables listed are
        /// those of whichever database the caller selected with USE. Each name is read from column
        /// 0.
        /// </summary>
        private List<string> ListAllTables(MySqlConnection connection)
        {
            var result = new List<string>();

            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SHOW TABLES;";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var tableName = reader[0].ToString();

                        result.Add(tableName);
                    }
                }
            }

            return result;
        }

        public bool CheckifDataBaseExist(string databaseName)
        {
            try
            {
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();

                    // Looks up the database by name
                    using (var command = connection.CreateCommand())
                    {
                        // The escaped name is used as the LIKE pattern; the method returns true as
                        // soon as the reader reports any row, without reading it.
                        command.CommandText = "SHOW DATABASES LIKE '"+ EscapeLiteral(databaseName) + "'";
                        using (var reader = command.ExecuteReader())
                        {

                            // If there is any row associated to the argument passed, it should return true when called. 
                            // This is intended to avoid the permission issues with the  information schema and the omission of the database name metioned inside by showing results of all databases.
                            if (reader.HasRows)
                            { 
                               return true;
                            }
                        }
                    }

                    return false;
                }
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        /// <summary>
        /// CREATE DATABASE and CREATE USER have no IF NOT EXISTS, so either fails if the schema or
        /// account already exists. The steps are separate statements with no transaction, so a
        /// later failure leaves the earlier steps in place.
        /// </summary>
        public void CreateDatabaseAndUser(int externalModuleId, ExternalModuleDatabaseConnectionDTO databaseConnection)
        {
            try
            {
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();

                    // Create database
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"CREATE DATABASE {QuoteIdentifier(databaseConnection.Schema)}";
                        command.ExecuteNonQuery();
                    }

                    // Create user
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"CREATE USER '{EscapeLiteral(databaseConnection.UserName)}'@'%' IDENTIFIED BY '{EscapeLiteral(databaseConnection.Password)}';";
                        command.ExecuteNonQuery();
                    }

                    // Grants all privileges on the new database to the provided user
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"GRANT ALL PRIVILEGES ON {QuoteIdentifier(databaseConnection.Schema)}.* TO '{EscapeLiteral(databaseConnection.UserName)}'@'%';";
                        command.ExecuteNonQuery();
                    }

                    // Apply changes
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = $"FLUSH PRIVILEGES;";
                        command.ExecuteNonQuery();
                    }
                }

                return;
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as UpdateVersion: loads the row by Id, sets IsInstalled alone and saves.
        /// </summary>
        public void SetInstallStatus(int id, bool isInstalled)
        {
            try
            {
                using (var context = new YouviEntities())
                {
                    var externalModuleConfiguration = context.ExternalModulesConfiguration.Where(u => u.Id == id).FirstOrDefault();
                    externalModuleConfiguration.IsInstalled = isInstalled;
                    context.SaveChanges();
                }

            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        public void Delete(int id)
        {
            try
            {
                using (var context = new YouviEntities())
                {
                    // Only the database configuration is included, since only its Schema and
                    // UserName are needed for the drop statements.
                    var em = context.ExternalModulesConfiguration.Include(_ => _.ExternalModuleDatabaseConfiguration).SingleOrDefault(_ => _.Id == id);

                    // A module without a database configuration skips both drops and only loses
                    // its record.
                    if (em.ExternalModuleDatabaseConfiguration != null)
                    {
                        // Drop database
                        ExecuteNonQuery($"DROP DATABASE {QuoteIdentifier(em.ExternalModuleDatabaseConfiguration.Schema)}");

                        // Drop user
                        ExecuteNonQuery($"DROP USER '{EscapeLiteral(em.ExternalModuleDatabaseConfiguration.UserName)}'@'%';");
                    }

                    // Remove database and user entities
                    context.ExternalModulesConfiguration.Attach(em);
                    context.ExternalModulesConfiguration.Remove(em);

                    // The drops run on their own connections through ExecuteNonQuery before this
                    // save; if either throws, SaveChanges is never reached and the record stays.
                    context.SaveChanges();
                }
            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }

        /// <summary>
        /// Opens a fresh connection for every statement, so each statement runs and commits on its
        /// own.
        /// </summary>
        private void ExecuteNonQuery(String query)
        {
            try
            {
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = query;
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the failing query text with the error before rethrowing; callers such as
                // Delete then log the same exception a second time in their own catch.
                log.Error("Query: '{query}'", e, query);
                throw;
            }
        }

        /// <summary>
        /// A null value becomes an empty string; the result is meant to sit between single quotes
        /// in the SQL text.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return MySqlHelper.EscapeString(value ?? string.Empty);
        }

        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in backticks and doubles any backtick inside it; for example, my`db
            // becomes `my``db`, and null becomes ``.
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }

        /// <summary>
        /// Passes the name to two server-side stored procedures, first the database one and then
        /// the user one; if the first call throws, the second never runs.
        /// </summary>
        public void DropModuleDatabaseByName(string databaseName)
        {
            try
            {
                // Drop database
                ExecuteNonQuery("CALL DropExternalModuleDatabaseByName('" + EscapeLiteral(databaseName) + "');");
                // The account name is the database name plus "_admin", so "crm" passes 'crm_admin'
                // and then 'crm' as the two arguments.
                ExecuteNonQuery("CALL DropExternalModuleUserByName('" + EscapeLiteral(databaseName) + "_admin','" + EscapeLiteral(databaseName) + "'" + ");");

            }
            catch (Exception e)
            {
                log.Error("An error occurred.", e);
                throw;
            }
        }
        #endregion
        #endregion
    }
}

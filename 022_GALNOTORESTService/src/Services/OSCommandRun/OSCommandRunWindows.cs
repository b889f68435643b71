/*
 * Backs up, drops and restores MySQL schemas on Windows by calling mysqldump.exe and mysql.exe
 * through Utility.RunProcess. The instance constructor resolves where those executables live. It
 * stores them in static fields, so every instance uses the paths set by the most recent
 * construction. Backup passes credentials, schema and ignore-table options as one argument string.
 * DropDatabase and Restore pass the connection's credential arguments plus a SQL statement given
 * with -e. Backup and Restore log and rethrow any exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.MessageBus.Common.Helpers;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.REST.Service.Services.OSCommandRun
{
    public class OSCommandRunWindows : IOSCommandRun
    {
        #region private

        private static readonly LogManagerFactory logger;
               
        /// <summary>
        /// Timeouts for commands in windows
        /// </summary>
        private static readonly int WindowsMysqlDumpTimeoutInSeconds;
        private static readonly int WindowsMysqlTimeoutInSeconds;
        private static readonly int WindowsMysqlImportTimeoutInSeconds;

        private static string mysqldumpLocation;
        private static string mysqlLocation;

        /// <summary>
        /// Doubles every backtick and wraps the name in backticks, so a`b becomes `a``b`. A null
        /// name throws NullReferenceException from Replace.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        #endregion

        #region constructor

        static OSCommandRunWindows()
        {
            logger = LogManager.GetLogger<OSCommandRunWindows>();

            // These are the same limits as on Linux: 30 * 15 = 450 for dumps and imports, and 30 *
            // 5 = 150 for single statements.
            WindowsMysqlDumpTimeoutInSeconds = 30 * 15;
            WindowsMysqlTimeoutInSeconds = 30 * 5;
            WindowsMysqlImportTimeoutInSeconds = 30 * 15;
        }

        /// <summary>
        /// Although this is an instance constructor, it writes the static path fields shared by all
        /// instances.
        /// </summary>
        public OSCommandRunWindows()
        {
            try
            {
                if (Debugger.IsAttached)
                {
                    // Under a debugger the tool folder sits beside the parent of the entry
                    // assembly's directory. An assembly in C:\app\bin gives
                    // C:\app\MySql_5_7_9_Windows_x64.
                    var assembly_path = Path.Combine(System.IO.Directory.GetParent(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location)).FullName, "MySql_5_7_9_Windows_x64");
                    // windows setup
                    mysqldumpLocation = Path.Combine(assembly_path, "mysqldump.exe");

                    mysqlLocation = Path.Combine(assembly_path, "mysql.exe");
                }
                else
                {
                    // windows setup
                    mysqldumpLocation = @"/MySql_5_7_9_Windows_x64/mysqldump.exe";
                    // Outside a debugger the tools are expected in a fixed folder under the
                    // filesystem root.
                    mysqlLocation = @"/MySql_5_7_9_Windows_x64/mysql.exe";
                }
            }
            catch (Exception e)
            {
                // Any failure while resolving the paths is logged and rethrown, so construction
                // fails.
                logger.Error($"Error while initializing MySql OS Path", e);
                throw;
            }
        }

        #endregion

        #region public

        public void Backup(string databaseName,
            string filePath,
            bool structureAndData = false,
            System.Collections.Generic.List<string> ignoreTablesList = null
        )
        {
            try
            {
                string username = ConnectionStringManager.Instance.Connection.UserID;
                string password = ConnectionStringManager.Instance.Connection.Password;
                string Arguments;

                StringBuilder ignoreTableSB = null;

                //Ignore tables. including or Table exclusion
                if (ignoreTablesList != null && ignoreTablesList.Count() > 0)
                {
                    ignoreTableSB = new StringBuilder();
                    foreach (string itemName in ignoreTablesList)
                    {
                        // As on Linux, the last entry gets no trailing space. Here the names are
                        // not quoted, so x.a and x.b give --ignore-table=x.a --ignore-table=x.b.
                        if (ignoreTablesList.IndexOf(itemName) == ignoreTablesList.Count - 1)
                        {
                            ignoreTableSB = ignoreTableSB.Append($"--ignore-table={databaseName}.{itemName}");
                        }
                        else
                        {
                            ignoreTableSB = ignoreTableSB.Append($"--ignore-table={databaseName}.{itemName} ");
                        }
                    }
                }

                // -p is always present and is followed directly by the password. structureAndData
                // false adds --no-data.
                Arguments = $"-u{username} -p{password} {(structureAndData == true ? "" : "--no-data")} {databaseName} {ignoreTableSB?.ToString()} > {filePath}";
                // The built string is passed as the argument string for mysqldump.exe, with the
                // dump timeout.
                Utility.RunProcess(mysqldumpLocation, Arguments, WindowsMysqlDumpTimeoutInSeconds);
            }
            catch (Exception ex)
            {
                logger.Error($"An error occured while calling Django API for creating backups,see inner Exception", ex);
                throw;
            }
        }

        public void DropDatabase(string databaseName)
        {
            // databaseName goes through QuoteIdentifier, so a null name throws before any process
            // starts.
            string Arguments = "-e \"DROP SCHEMA IF EXISTS " + QuoteIdentifier(databaseName);

            // The credential arguments and the statement are passed as separate parameters, with
            // the shorter statement timeout.
            Utility.RunProcess(mysqlLocation,
                    ConnectionStringManager.Instance.MySQLUsernamePasswordArguments,
                    WindowsMysqlTimeoutInSeconds,
                    Arguments);
        }

        public void Restore(string databaseName, string sqlFilePath)
        {
            try
            {
                // A null or empty databaseName drops the USE clause, which also keeps null out of
                // QuoteIdentifier. Otherwise the statement switches to the schema and then runs
                // mysql's source command on sqlFilePath.
                string Arguments = "-e \"" + (string.IsNullOrEmpty(databaseName) ? "" : "USE " + QuoteIdentifier(databaseName) + "; ") + "source " + sqlFilePath;
              
                // The import uses the longer import timeout, 450, because sourcing a whole dump
                // can take far more time than a single statement.
                Utility.RunProcess(mysqlLocation,
                    ConnectionStringManager.Instance.MySQLUsernamePasswordArguments,
                    WindowsMysqlImportTimeoutInSeconds,
                    Arguments);
            }
            catch (Exception e)
            {
                logger.Error($"An error occured while calling Django API for restoring a DB, see inner Exception", e);
                throw;
            }
        }

        #endregion
    }
}

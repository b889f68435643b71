/*
 * Backs up, drops and restores MySQL schemas on Linux. It builds mysqldump and mysql command lines
 * and runs each through bash, taking credentials from ConnectionStringManager. Backup wraps the
 * username, password, schema, table names and file path with QuoteForShell so the shell reads each
 * as one word. Schema names used inside SQL also have their backticks doubled. Restore makes sure
 * the schema exists, then pipes the SQL file into mysql. Backup and Restore log and rethrow any
 * exception.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using GALNOTO.Database.DAL.Helpers;

namespace GALNOTO.REST.Service.Services.OSCommandRun
{
    public class OSCommandRunLinux : IOSCommandRun 
    {
        #region private

        private static readonly LogManagerFactory logger;

        /// <summary>
        /// Timeouts for commands in linux
        /// </summary>
        private static readonly int LinuxMysqlDumpTimeoutInSeconds;
        /// <summary>
        /// The timeout fields are set once by the static constructor. Each is handed to
        /// RunLinuxCommand as its wait limit.
        /// </summary>
        private static readonly int LinuxMysqlTimeoutInSeconds;
        private static readonly int LinuxMysqlImportTimeoutInSeconds;

        #endregion

        #region constructor

        static OSCommandRunLinux()
        {
            logger = LogManager.GetLogger<OSCommandRunLinux>();
            // Dumps and imports get 30 * 15 = 450, and single mysql statements get 30 * 5 = 150.
            LinuxMysqlDumpTimeoutInSeconds = 30 * 15;
            LinuxMysqlTimeoutInSeconds = 30 * 5;
            LinuxMysqlImportTimeoutInSeconds = 30 * 15;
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
                        // Only the last entry gets no trailing space, found by comparing its
                        // IndexOf position with Count - 1. Tables a and b in schema x give
                        // --ignore-table='x.a' --ignore-table='x.b'.
                        if (ignoreTablesList.IndexOf(itemName) == ignoreTablesList.Count - 1)
                        {
                            ignoreTableSB = ignoreTableSB.Append($"--ignore-table={QuoteForShell(databaseName + "." + itemName)}");
                        }
                        else
                        {
                            ignoreTableSB = ignoreTableSB.Append($"--ignore-table={QuoteForShell(databaseName + "." + itemName)} ");
                        }
                    }
                }

                // bash parses this line, so the > sends mysqldump output to filePath. An empty
                // password drops the -p option entirely. structureAndData false adds --no-data,
                // which is the default. When no tables are ignored, ignoreTableSB?.ToString() adds
                // nothing.
                Arguments = $"-u{QuoteForShell(username)} {(string.IsNullOrEmpty(password) ? "" : "-p" + QuoteForShell(password))} {(structureAndData == true ? "" : "--no-data")} {QuoteForShell(databaseName)} {ignoreTableSB?.ToString()} > {QuoteForShell(filePath)}";
                RunLinuxCommand($"mysqldump {Arguments}", LinuxMysqlDumpTimeoutInSeconds);
            }
            catch (Exception e)
            {
                logger.Error($"An error occured while calling Django API for creating backups, see inner Exception", e);
                throw;
            }
        }

        public void DropDatabase(string databaseName)
        {
            // Backticks in the name are doubled before it is wrapped in backticks, so a`b becomes
            // `a``b`. A null name becomes an empty identifier.
            string statement = "DROP SCHEMA IF EXISTS `" + (databaseName ?? string.Empty).Replace("`", "``") + "`";
            // The whole statement is shell-quoted, so it reaches mysql -e as a single argument.
            RunLinuxCommand("mysql " + ConnectionStringManager.Instance.MySQLUsernamePasswordArguments + " -e " + QuoteForShell(statement), LinuxMysqlTimeoutInSeconds);
        }

        public void Restore(string databaseName, string sqlFilePath)
        {

            try
            {
                // The dump holds no CREATE statement for its schema, which DropDatabase has just removed.
                RunLinuxCommand("mysql " + ConnectionStringManager.Instance.MySQLUsernamePasswordArguments + " -e " + QuoteForShell("CREATE SCHEMA IF NOT EXISTS `" + (databaseName ?? string.Empty).Replace("`", "``") + "`"), LinuxMysqlTimeoutInSeconds);
                // The schema name becomes mysql's default database, and the < redirection streams
                // the file to mysql's standard input.
                string Arguments = $"{ConnectionStringManager.Instance.MySQLUsernamePasswordArguments} {QuoteForShell(databaseName)} < {QuoteForShell(sqlFilePath)}";
                RunLinuxCommand($"mysql {Arguments}", LinuxMysqlImportTimeoutInSeconds);
            }
            catch (Exception e)
            {
                logger.Error($"An error occured while calling Django API for restoring a DB, see inner Exception", e);
                throw;
            }
        }

        #endregion

        #region private

        private static string QuoteForShell(string value)
        {
            // Wraps the value in single quotes and turns each inner quote into '\'' (close,
            // escaped quote, reopen), so O'Brien becomes 'O'\''Brien'. Null yields ''.
            return "'" + (value ?? string.Empty).Replace("'", "'\\''") + "'";
        }

        private bool RunLinuxCommand(string command, int mysqlTimeout)
        {
            // define processinfos
            Process process = new Process();
            // The command goes to bash -c as one ArgumentList entry, so redirections and quoting
            // are handled by bash. Only standard error is redirected.
            process.StartInfo = new ProcessStartInfo
            {
                FileName = "/usr/bin/bash",
                ArgumentList = { "-c", command },
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true
            };

            process.Start();
            // The wait is capped by the supplied limit, and the code continues after it whether or
            // not the process has finished.
            process.WaitForExit(mysqlTimeout);

            string error = process.StandardError?.ReadToEnd();
            // Any text on standard error counts as failure: it is logged and false is returned.
            // Empty output returns true.
            if (!string.IsNullOrEmpty(error))
            {
                logger.Error($"Error while executing query." + error);
                return false;
            }

            return true;
        }

        #endregion
    }
}

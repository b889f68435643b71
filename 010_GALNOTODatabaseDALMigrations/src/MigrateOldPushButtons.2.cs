/*
 * Runs raw SQL over an open MySqlConnection passed in by the caller, with no Entity Framework
 * model involved. DropTempTables removes two tables in a single statement.
 * UpdateOldPushButtonsDeviceType remaps five old ids to new ids in the propertyapplication and
 * objectapplication tables inside one transaction. On a MySqlException it logs the error and rolls
 * back.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MigrateOldPushButtons : Migration
    {
        private void DropTempTables(MySqlConnection connection)
        {
            using MySqlCommand mySqlCommand = new MySqlCommand("DROP TABLE TEMP_OBJECTAPPLICATION, TEMP_PROPERTYAPPLICATION", connection);
            mySqlCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// R46726
        ///-- 1 Index 3
        ///--new Index 115
        ///UPDATE ObjectApplication SET tblObjectApplication = 115 WHERE tblObjectApplication = 3;
        ///-- 2 Sicherheit 4
        /// UPDATE ObjectApplication SET tblObjectApplication = 124 WHERE tblObjectApplication = 4;
        ///-- 3 Einstellung 5
        /// UPDATE ObjectApplication SET tblObjectApplication = 125 WHERE tblObjectApplication = 5;
        ///-- 4 Items 8
        ///UPDATE ObjectApplication SET tblObjectApplication = 127 WHERE tblObjectApplication = 8;
        ///-- 5 User 7
        /// UPDATE ObjectApplication SET tblObjectApplication = 128 WHERE tblObjectApplication = 7;
        /// </summary>
        private void UpdateOldPushButtonsDeviceType(MySqlConnection connection)
        {
            // The transaction makes all ten UPDATE statements commit together or roll back
            // together.
            MySqlTransaction transaction = connection.BeginTransaction();
            try
            {
                // Each pair of statements moves one old id to a new id. For example,
                // propertyapplication rows with 9 and interface object 92 become 115, and
                // objectapplication rows with 3 also become 115. None of the new values (115, 124,
                // 125, 127, 128) equals an old value (9, 3, 4, 5, 8, 7), so no row is changed
                // twice.
                string PropertyApplicationString = @"UPDATE propertyapplication SET tblPropertyApplication = 115 WHERE tblPropertyApplication = 9 AND tblInterfaceObject = 92;
                            UPDATE objectapplication SET tblObjectApplication = 115 WHERE tblObjectApplication = 3;

                            UPDATE propertyapplication SET tblPropertyApplication = 124 WHERE tblPropertyApplication = 9 AND tblInterfaceObject = 43;
                            UPDATE objectapplication SET tblObjectApplication = 124 WHERE tblObjectApplication = 4;

                            UPDATE propertyapplication SET tblPropertyApplication = 125 WHERE tblPropertyApplication = 9 AND tblInterfaceObject = 44;
                            UPDATE objectapplication SET tblObjectApplication = 125 WHERE tblObjectApplication = 5;

                            UPDATE propertyapplication SET tblPropertyApplication = 127 WHERE tblPropertyApplication = 9 AND tblInterfaceObject = 45;
                            UPDATE objectapplication SET tblObjectApplication = 127 WHERE tblObjectApplication = 8;

                            UPDATE propertyapplication SET tblPropertyApplication = 128 WHERE tblPropertyApplication = 9 AND tblInterfaceObject = 76;
                            UPDATE objectapplication SET tblObjectApplication = 128 WHERE tblObjectApplication = 7;";

                using (MySqlCommand mySqlCommand = new MySqlCommand(PropertyApplicationString, connection))
                {
                    // MySqlConnector rejects a command that runs on a connection with an active
                    // transaction unless the command is bound to that transaction.
                    mySqlCommand.Transaction = transaction;
                    mySqlCommand.ExecuteNonQuery();
                }
                transaction.Commit();
            }
            catch (MySqlException mySqlException)
            {
                // Only a MySqlException is caught here and not rethrown, so the caller carries on
                // after a rollback. Other exceptions skip the rollback and propagate after the
                // finally block runs.
                log.Error("Error while updating old push buttons device type", mySqlException);
                transaction.Rollback();
            }
            finally
            {
                // Disposal runs on every path.
                transaction.Dispose();
            }
        }
    }
}

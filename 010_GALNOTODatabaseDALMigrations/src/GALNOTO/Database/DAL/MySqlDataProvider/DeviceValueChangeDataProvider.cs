/*
 * Keeps the device_value_change table bounded by installing a MySQL stored procedure that deletes
 * the oldest rows down to a limit, and an event that calls it every hour. UpdateCleaningLimit
 * creates the procedure only when CheckIfProcedureExist finds no routine of that name in the
 * current schema, then drops and recreates the event with the new limit. Because an existing
 * procedure is never replaced, edits to its text reach only databases that do not have it yet.
 * After each update, the event's first run comes 15 minutes later.
 */
using System;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.MySqlDataProvider;

public class DeviceValueChangeDataProvider : IDeviceValueChangeDataProvider
{
    /// <summary>
    /// Dropping before creating lets repeated calls simply replace the schedule and the limit;
    /// ExecuteSqlRaw turns {0} into a command parameter that holds the limit.
    /// </summary>
    private const string RECREATE_DEVICE_VALUE_CHANGES_CLEANING_EVENT = @"
                DROP EVENT IF EXISTS cleaning_deviceValueChanges;
                CREATE EVENT cleaning_deviceValueChanges
                ON SCHEDULE
                EVERY 1 HOUR
                STARTS (NOW() + INTERVAL 15 MINUTE)
                DO
                call clear_deviceValueChanges({0});
            ";

    /// <summary>
    /// Removes the oldest rows by ascending Id in batches of 10000, pausing between batches.
    /// Example: 35000 rows with a limit of 10000 gives 25000 to delete, so three batches run and
    /// the last one removes 5000, ending at 10000 rows.
    /// </summary>
    private const string CLEAR_DEVICEVALUECHANGES_PROCEDURE = @"
                CREATE PROCEDURE clear_deviceValueChanges(limit_number INT)
                BEGIN
                    DECLARE number_of_deleting_valueChanges INT;
                    DECLARE batch_size INT DEFAULT 10000;
                    DECLARE rows_deleted INT DEFAULT 0;
                    DECLARE current_batch INT DEFAULT 0;

                    SET number_of_deleting_valueChanges = (SELECT COUNT(*) FROM device_value_change) - limit_number;

                    WHILE number_of_deleting_valueChanges > 0 DO
                        SET current_batch = LEAST(batch_size, number_of_deleting_valueChanges);
                        DELETE dvc
                        FROM device_value_change dvc
                        JOIN (
                            SELECT Id FROM device_value_change ORDER BY Id ASC LIMIT current_batch
                        ) AS to_delete ON dvc.Id = to_delete.Id;
                        SET rows_deleted = ROW_COUNT();
                        SET number_of_deleting_valueChanges = number_of_deleting_valueChanges - rows_deleted;
                        DO SLEEP(0.1);
                    END WHILE;
                END
            ";

    private static readonly LogManagerFactory log = LogManager.GetLogger<TelegramsDataProvider>();

    /// <summary>
    /// A limit at or above the current row count makes each hourly run delete nothing, because the
    /// procedure's loop never starts; a limit of 0 lets it empty the table.
    /// </summary>
    public void UpdateCleaningLimit(int deviceValueChangesLimit)
    {
        try
        {
            using var context = new YouviEntities();
            // The lookup runs on its own connection, so it does not use the context's connection.
            if (!CheckIfProcedureExist("clear_deviceValueChanges"))
                context.Database.ExecuteSqlRaw(CLEAR_DEVICEVALUECHANGES_PROCEDURE);

            context.Database.ExecuteSqlRaw(
                RECREATE_DEVICE_VALUE_CHANGES_CLEANING_EVENT, deviceValueChangesLimit);
            log.Info("UpdateCleaningLimit() deviceValueChanges Limit updated -> " + deviceValueChangesLimit);
        }
        catch (Exception x)
        {
            // The exception is logged and rethrown to the caller; a procedure created before the
            // failure is left in place.
            log.Error($"UpdateCleaningLimit() Unable to setup mysql procedures", x);
            throw;
        }
    }

    /// <summary>
    /// Uses a separate parameterised connection, outside the EF context, to look the routine up by
    /// name in INFORMATION_SCHEMA, in the database of the connection only.
    /// </summary>
    private bool CheckIfProcedureExist(string procedureName)
    {
        using var dbContext = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
        using var cmd = new MySqlCommand(
            "SELECT COUNT(*) FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_TYPE = \"PROCEDURE\" AND ROUTINE_SCHEMA = DATABASE() AND SPECIFIC_NAME = @procedureName;",
            dbContext);
        cmd.Parameters.AddWithValue("@procedureName", procedureName);
        dbContext.Open();
        // MySQL returns COUNT(*) as a 64-bit integer, so Convert.ToInt32 is used instead of an
        // unboxing cast to int.
        return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
    }
}

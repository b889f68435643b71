/*
 * Removes duplicate YouviClientDevice rows so that each DeviceId is left with one row, then adds a
 * unique index named uk_DeviceId on DeviceId. The cleanup opens its own MySQL connection inside a
 * TransactionScope. It first reads the row count for every DeviceId, then fetches the Ids of each
 * duplicated DeviceId and deletes all but the last one returned. Errors in the cleanup are logged,
 * and the index creation is still requested afterwards. Down removes only the index.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using TaldaLor.Common.Utils.CommonLogging;
using System.Collections.Generic;
using System.Transactions;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Logging;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230602122826_AddedDeviceIdIndexYouviClientDeviceTable")]
    public class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {
        private static readonly LogManagerFactory log = LogManagerFactory.Create<AddedDeviceIdIndexYouviClientDeviceTable>(ClientLogProvider.DB_ACCESS);

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                // Every delete runs inside this ambient transaction, so nothing is committed
                // unless the whole cleanup reaches Complete.
                using (var scope = new TransactionScope())
                {
                    using (var con = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                    {
                        con.Open();
                        // The groups are fully read into a list before any delete runs, so the
                        // grouping reader is already closed when later commands use the same
                        // connection.
                        foreach (var t in ReadDeviceIdsAndCount(con))
                        {
                            // A count of 1 means the DeviceId is already unique, so there is
                            // nothing to delete.
                            if (t.Item1 <= 1)
                            {
                                continue;
                            }

                            var ids = ReadIds(con, t.Item2).ToList();
                            var deleteCommand = "DELETE FROM `YouviClientDevice` WHERE Id = @Id";
                            // The loop stops one short of the end, so the last Id is kept. For
                            // example, Ids [5, 9, 12] delete 5 and 9 and keep 12.
                            for (var i = 0; i < ids.Count - 1; i++)
                            {
                                using (var command = new MySqlCommand(deleteCommand, con))
                                {
                                    command.Parameters.AddWithValue("@Id", ids[i]);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    // If any exception skips this call, disposing the scope leaves the transaction
                    // uncommitted.
                    scope.Complete();
                }
            }
            catch (MySqlException ex)
            {
                log.Error("ERROR", ex);
            }
            catch (Exception ex)
            {
                log.Error("ERROR", ex);
            }

            // This runs after the try block whether or not the cleanup threw.
            migrationBuilder.CreateIndex(
                name: "uk_DeviceId",
                table: "YouviClientDevice",
                column: "DeviceId",
                unique: true);
        }

        private ICollection<(int, string)> ReadDeviceIdsAndCount(MySqlConnection connection)
        {
            ICollection<(int, string)> readIds = new List<(int, string)>();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = @"SELECT DeviceId, COUNT(Id) AS Count
FROM `YouviClientDevice`
GROUP BY DeviceId;";
                using (var dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Each tuple holds the count first and the DeviceId second, as read by Up.
                        readIds.Add((Convert.ToInt32(dr["Count"]), dr["DeviceId"].ToString()));
                    }

                    return readIds;
                }
            }
        }

        /// <summary>
        /// The query has no ORDER BY, so which Id comes last depends on the order the server
        /// returns rows in.
        /// </summary>
        private ICollection<int> ReadIds(MySqlConnection connection, string deviceId)
        {
            ICollection<int> readIds = new List<int>();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT Id FROM `YouviClientDevice` WHERE DeviceId = @DeviceId";
                command.Parameters.AddWithValue("@DeviceId", deviceId);
                using (var dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        readIds.Add(Convert.ToInt32(dr["Id"]));
                    }

                    return readIds;
                }
            }
        }

        /// <summary>
        /// Rows deleted in Up are not restored here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "uk_DeviceId",
                table: "YouviClientDevice");
        }
    }
}

/*
 * Runs a one-way Entity Framework migration that works on the MySQL database through its own raw
 * connection instead of the MigrationBuilder. Up drops a stored function and reads up to 100 d_shl
 * IDs of type IPI. When more than one is found, it rewrites the type, device details and service
 * protocol of the first one through UpdateIntercomPanelSetup. All of this runs inside one
 * TransactionScope. Errors are logged and not rethrown, so Up returns normally and EF Core records
 * the migration as applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL;
using GALNOTO.Database.DAL.Models;

using TaldaLor.Common.Utils.CommonLogging;
using MySqlConnector;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Helpers;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Ties the migration to YouviEntities; EF Core applies migrations in order of this ID.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124125039_MigrateDoorintercomData")]
    public class MigrateDoorintercomData : Migration
    {
        private static readonly LogManagerFactory log = LogManagerFactory.GetLogger(nameof(MigrateDoorintercomData), "druMigration");

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            try
            {
                // The scope commits only if Complete is reached; an exception jumps past it, and
                // disposing the scope then rolls back work enlisted in it.
                using var scope = new TransactionScope();
                using (var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = "DROP function `intFromBitArray`;";
                        command.ExecuteNonQuery();
                    }

                    // An empty list matches neither branch, so only the function drop takes
                    // effect.
                    var doorintercomIds = ReadAllDoorIntercoms(connection);
                    if (doorintercomIds.Count > 1)
                    {
                        // With IDs 7 and 9 read in that order, only 7 is updated and 9 is left as
                        // it is; the query has no ORDER BY, so "first" is whatever order MySQL
                        // returns.
                        UpdateIntercomPanelSetup(doorintercomIds.First(), connection);
                    }
                    else if (doorintercomIds.Count == 1)
                    {
                        //Move licenses from the doorintercomIds into the single one.
                        using (var command = new MySqlCommand("UPDATE `d_shl_tl` SET `FK_shl` = @NewShlId WHERE `FK_shl` IN (SELECT `sTl`.`FK_shl` FROM `d_shl_tl` `sTl` WHERE `sTl`.`FK_shl` IN @OldShlIds ;", connection))
                        {
                            command.Parameters.AddWithValue("@NewShlId", doorintercomIds.Select(d => d).First());
                            command.ExecuteNonQuery();
                        }
                    }

                }

                scope.Complete();
            }
            catch (MySqlException ex)
            {
                log.Error("Failed to migrate doorintercom data", ex);
            }
            catch (Exception ex)
            {
                log.Error("Failed to migrate doorintercom data", ex);
            }
        }

        /// <summary>
        /// Runs three updates keyed by the same d_shl ID, in order. A failure stops the remaining
        /// updates but is caught and logged here, so Up still reaches Complete.
        /// </summary>
        private void UpdateIntercomPanelSetup(int id, MySqlConnection connection)
        {
            try
            {
                using (var command = new MySqlCommand("UPDATE `d_shl` SET `SHLTyp` = \"DIS\" WHERE ID = @Id ;", connection))
                {
                    command.Parameters.AddWithValue("@Id", id);
                    command.ExecuteNonQuery();
                }

                using (var command = new MySqlCommand("UPDATE `d_devicedetails` SET `installationuleType` = \"IX1\" WHERE FK_SHL = @Id ;", connection))
                {
                    command.Parameters.AddWithValue("@Id", id);
                    command.ExecuteNonQuery();
                }

                using (var command = new MySqlCommand("UPDATE `d_services_ids` SET `FK_protocolType` = \"LCA\" WHERE FK_shl = @Id ;", connection))
                {
                    command.Parameters.AddWithValue("@Id", id);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                log.Error("Failed to update existing intercom.", ex);
            }
        }

        /// <summary>
        /// Reads at most 100 IDs because of the LIMIT, in the order the server returns them.
        /// </summary>
        private ICollection<int> ReadAllDoorIntercoms(MySqlConnection connection)
        {
            ICollection<int> intercoms = new List<int>();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `d_shl`.`ID` FROM `d_shl` WHERE `SHLTyp` = \"IPI\" LIMIT 100;";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Convert.ToInt32 accepts whatever numeric type the ID column is boxed as.
                        intercoms.Add(Convert.ToInt32(reader["ID"]));
                    }
                }

                return intercoms;
            }
        }

        /// <summary>
        /// Left empty, so reverting this migration undoes nothing that Up changed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}

/*
 * Repairs group address range rows in a MySQL database whose base address is 0, running SQL
 * directly over its own connection rather than through the migration builder. Up reads the ranges
 * with base 0 and those with base 1 to 255, loads the group addresses linked to the base-0 ranges,
 * and handles them one range id at a time. Each base-0 range is either merged into a matching
 * range or has its base set to 1. The three helpers share the one open connection that Up creates
 * and disposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201118095109_FixZeroTo255GroupRangeIssue")]
    public partial class FixZeroTo255GroupRangeIssue : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Statements on this connection run at once, so they are not part of the SQL the
            // migration builder emits.
            using var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            connection.Open();
            // Each tuple is (range id, base address).
            var wrongEntries = FindGroupRangeId(connection, 0, 0);
            var correctEntries = FindGroupRangeId(connection, 1, 255);
            var groupAddresses = FindGroupAddressesInRange(connection, wrongEntries.Select(x => x.Item1));
            foreach (var group in groupAddresses.GroupBy(x => x.Item2))
            {
                // Looks for a base 1–255 range whose base value equals this group's range id. With
                // no match, the default tuple yields id 0 and the else branch runs; two matches
                // make SingleOrDefault throw. Example: key 5 with entry (12, 5) moves range 5's
                // addresses to range 12.
                var firstAddress = correctEntries.SingleOrDefault(x => x.Item2 == group.Key).Item1;
                if (firstAddress != 0)
                {
                    foreach (var item in group.ToList())
                    {
                        var id = correctEntries.Single(x => x.Item2 == group.Key).Item1;
                        // Moves one address at a time from the base-0 range to the matched range.
                        ExecuteNonQueryCommand($"UPDATE GALNOTO_KNX_GROUPADRESSE SET EA_X_EA={id} WHERE EA_GAddr={item.Item1} AND EA_X_EA={group.Key}", connection);
                    }

                    var oldIds = wrongEntries.Where(x => x.Item1 == group.Key).Select(x => x.Item1);
                    // After its addresses are moved, the base-0 range row itself is deleted.
                    ExecuteNonQueryCommand("DELETE FROM GALNOTO_XREF_KNX_ENIX_GROUPADRESSRANGE WHERE EAR_X_EA IN (" + string.Join(",", oldIds) + ")", connection);
                }
                else
                {
                    // A range with no match keeps its addresses and only gets base 1.
                    var newId = wrongEntries.Single(x => x.Item1 == group.Key).Item1;
                    ExecuteNonQueryCommand($"UPDATE GALNOTO_XREF_KNX_ENIX_GROUPADRESSRANGE SET EAR_EAGAddrBase=1 WHERE EAR_X_EA={newId}", connection);
                }
            }
        }

        /// <summary>
        /// Returns (range id, base) pairs for ranges whose base lies in the inclusive start..end
        /// window.
        /// </summary>
        private ICollection<(int, int)> FindGroupRangeId(MySqlConnection connection, int start, int end)
        {
            ICollection<(int, int)> result = new List<(int, int)>();
            using var command = connection.CreateCommand();
            command.CommandText = $"SELECT EAR_X_EA, EAR_EAGAddrBase FROM GALNOTO_XREF_KNX_ENIX_GROUPADRESSRANGE WHERE EAR_EAGAddrBase >= {start} AND EAR_EAGAddrBase <= {end}";
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                result.Add((Convert.ToInt32(reader["EAR_X_EA"]), Convert.ToInt32(reader["EAR_EAGAddrBase"])));
            }
            return result;
        }

        private ICollection<(int, int)> FindGroupAddressesInRange(MySqlConnection connection, IEnumerable<int> rangeIds)
        {
            ICollection<(int, int)> result = new List<(int, int)>();
            // An empty id list would produce "IN ()", which MySQL rejects, so this returns early.
            if (rangeIds.Count() == 0)
            {
                return result;
            }
            using var command = connection.CreateCommand();
            command.CommandText = $"SELECT EA_GAddr, EA_X_EA FROM GALNOTO_KNX_GROUPADRESSE WHERE EA_X_EA IN (" + string.Join(",", rangeIds) + ")";
            using var reader = command.ExecuteReader();
            while (reader.Read())
            {
                result.Add((Convert.ToInt32(reader["EA_GAddr"]), Convert.ToInt32(reader["EA_X_EA"])));
            }
            return result;
        }

        private void ExecuteNonQueryCommand(string commandText, MySqlConnection connection)
        {
            using var command = connection.CreateCommand();
            command.CommandText = commandText;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Down does nothing, so reverting this migration leaves the data as Up changed it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}

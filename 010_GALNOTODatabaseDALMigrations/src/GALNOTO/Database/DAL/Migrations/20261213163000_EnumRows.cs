/*
 * Up reads the insert operations of the YouviSchema and DatapointRoles migrations to find which
 * EDeviceType and EDatapointRole ids already have rows. It then inserts each missing id with its
 * enum name. Down recomputes the same list at run time and deletes those ids. Down therefore
 * matches what Up inserted only while both enums and those two migrations stay unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// A stored device references its type (shl$device_type) and each of its datapoints its role
    /// (shl$device_datapoint_role): every EDeviceType and EDatapointRole value needs a row. The rows the earlier
    /// migrations did not insert are added under the value's name.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20261213163000_EnumRows")]
    public partial class EnumRows : Migration
    {
        /// <summary>
        /// Returns (table, id, name) triples: device types first, then datapoint roles, each group
        /// in ascending id order.
        /// </summary>
        private static IEnumerable<(string Table, int Id, string Name)> MissingRows()
        {
            // Building the two migrations and reading UpOperations replays their Up methods
            // without touching the database. For each InsertDataOperation, GetLength(0) gives the
            // row count and Array.IndexOf locates the "Id" column. For example, an insert with
            // Columns {Id, Name} and three rows yields three (table, id) pairs.
            var inserted = new Migration[] { new YouviSchema(), new DatapointRoles() }
                .SelectMany(migration => migration.UpOperations).OfType<InsertDataOperation>()
                .Where(insert => insert.Table == "shl$device_type" || insert.Table == "shl$device_datapoint_role")
                .SelectMany(insert => Enumerable.Range(0, insert.Values.GetLength(0))
                    .Select(row => (insert.Table, Id: Convert.ToInt32(insert.Values[row, Array.IndexOf(insert.Columns, "Id")]))))
                .ToHashSet();
            return Missing<EDeviceType>("shl$device_type").Concat(Missing<EDatapointRole>("shl$device_datapoint_role"));

            // Distinct folds enum members that share a number into one id, and Enum.GetName then
            // returns a single name for it. For example, with values 0 to 5 where 0 and 1 are
            // already seeded, this yields 2, 3, 4 and 5.
            IEnumerable<(string, int, string)> Missing<T>(string table) where T : struct, Enum =>
                Enum.GetValues<T>().Select(value => Convert.ToInt32(value)).Distinct().Where(id => !inserted.Contains((table, id)))
                    .OrderBy(id => id).Select(id => (table, id, Enum.GetName(typeof(T), id)));
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // One InsertData per missing row. An empty result adds no operations, so the migration
            // is then a no-op.
            foreach (var (table, id, name) in MissingRows())
                migrationBuilder.InsertData(
                    table: table,
                    columns: new[] { "Id", "Name" },
                    columnTypes: new[] { "int", "longtext" },
                    values: new object[] { id, name });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            foreach (var (table, id, _) in MissingRows())
                migrationBuilder.DeleteData(
                    table: table,
                    keyColumn: "Id",
                    keyColumnType: "int",
                    keyValue: id);
        }
    }
}

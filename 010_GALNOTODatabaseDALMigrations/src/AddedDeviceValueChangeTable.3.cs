/*
 * Creates a table that records value changes per device, seeds the rows that go with it, and can
 * undo both. Up builds the table with an auto-increment id, a required device reference, a
 * server-filled creation time and a required column reference. It then adds a scheduled job row,
 * rewrites device 3's timestamps, and seeds device 4 with three value definitions before indexing
 * the new table. Down drops the table, deletes every seeded row by key and writes device 3's
 * earlier timestamps back. EF Core runs Up when migrating forward and Down when reverting past
 * this migration.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620100639_AddedDeviceValueChangeTable")]
    public partial class AddedDeviceValueChangeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table uses utf8mb4, while id and col_ref carry a utf8mb3 annotation. col_ref
            // holds at most 178 characters and may not be null. When an insert leaves created_at
            // out, the server fills it with current_timestamp().
            migrationBuilder.CreateTable(
                name: "device_value_changes",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device_id = table.Column<int>(type: "int", nullable: false),
                    created_at = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "current_timestamp()"),
                    col_ref = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    // The key is named PRIMARY, which is the name MySQL gives every primary key.
                    table.PrimaryKey("PRIMARY", x => x.id);
                    // With cascade, deleting a devices row also deletes its change rows, so no
                    // change row is left pointing at a missing device.
                    table.ForeignKey(
                        name: "fk_device_value_changes_devices_1",
                        column: x => x.device_id,
                        principalTable: "devices",
                        principalColumn: "id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The job row gets a fixed id of 13 so that Down can delete it by key. Its interval_ms
            // of 1000 means one run per second, and active is written as the unsigned value 1.
            migrationBuilder.InsertData(
                table: "cron_jobs",
                columns: new[] { "id", "active", "description", "interval_ms", "job_description", "job_name", "job_order", "last_executed" },
                values: new object[] { 13, (ulong)1, "Push changes from a device to a MQTT broker", 1000, "cjdPushDeviceValueChanges", "Device Value Change Pusher", 13, new DateTime(2023, 12, 1, 14, 32, 18, 773, DateTimeKind.Utc).AddTicks(9228) });

            // Only device 3's created_at and last_modified change here. Down writes the earlier
            // values back.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "id",
                keyValue: 3,
                columns: new[] { "created_at", "last_modified" },
                values: new object[] { new DateTime(2023, 12, 1, 14, 32, 18, 906, DateTimeKind.Utc).AddTicks(2570), new DateTime(2023, 12, 1, 14, 32, 18, 906, DateTimeKind.Utc).AddTicks(2579) });

            // Device 4 has to be inserted before the definitions below, because they reference
            // device_id 4.
            migrationBuilder.InsertData(
                table: "devices",
                columns: new[] { "id", "created_at", "last_modified", "mqtt_id", "name" },
                values: new object[] { 4, new DateTime(2023, 12, 1, 14, 32, 18, 906, DateTimeKind.Utc).AddTicks(2624), new DateTime(2023, 12, 1, 14, 32, 18, 906, DateTimeKind.Utc).AddTicks(2625), "dvcDev004", "Device DVC_DEV004" });

            // Three definitions, col_1 to col_3, belong to device 4. Each starts with a null
            // location_ref and the sync_state in_sync. They are identified by the pair (col_ref,
            // device_id), which is the key Down uses to delete them.
            migrationBuilder.InsertData(
                table: "device_values_defs",
                columns: new[] { "col_ref", "created_at", "device_id", "last_modified", "last_publish", "location_ref", "sync_state" },
                values: new object[,]
                {
                    { "col_1", new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(624), 4, new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(620), new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(614), null, "in_sync" },
                    { "col_2", new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(631), 4, new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(631), new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(630), null, "in_sync" },
                    { "col_3", new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(637), 4, new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(636), new DateTime(2023, 12, 1, 14, 32, 18, 912, DateTimeKind.Utc).AddTicks(636), null, "in_sync" }
                });

            // This index on device_id serves lookups by device and the foreign key to devices.
            migrationBuilder.CreateIndex(
                name: "fk_device_value_changes_devices_1_idx",
                table: "device_value_changes",
                column: "device_id");

            // This adds a unique index on id alongside the primary key.
            migrationBuilder.CreateIndex(
                name: "id_UNIQUE",
                table: "device_value_changes",
                column: "id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table first removes all change rows and its foreign key to devices
            // before any seeded rows are deleted.
            migrationBuilder.DropTable(
                name: "device_value_changes");

            // This removes the job row that Up added under id 13.
            migrationBuilder.DeleteData(
                table: "cron_jobs",
                keyColumn: "id",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "devices",
                keyColumn: "id",
                keyValue: 4);

            // Each of the three definitions for device 4 is deleted by its composite key, one call
            // per row.
            migrationBuilder.DeleteData(
                table: "device_values_defs",
                keyColumns: new[] { "col_ref", "device_id" },
                keyValues: new object[] { "col_1", 4 });

            migrationBuilder.DeleteData(
                table: "device_values_defs",
                keyColumns: new[] { "col_ref", "device_id" },
                keyValues: new object[] { "col_2", 4 });

            migrationBuilder.DeleteData(
                table: "device_values_defs",
                keyColumns: new[] { "col_ref", "device_id" },
                keyValues: new object[] { "col_3", 4 });

            // This undoes Up's timestamp change by restoring device 3's previous created_at and
            // last_modified values.
            migrationBuilder.UpdateData(
                table: "devices",
                keyColumn: "id",
                keyValue: 3,
                columns: new[] { "created_at", "last_modified" },
                values: new object[] { new DateTime(2023, 11, 21, 14, 46, 53, 418, DateTimeKind.Utc).AddTicks(5783), new DateTime(2023, 11, 21, 14, 46, 53, 418, DateTimeKind.Utc).AddTicks(5788) });
        }
    }
}

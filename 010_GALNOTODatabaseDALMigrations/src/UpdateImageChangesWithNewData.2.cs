/*
 * Migration that adds a telegram table tied to firmware and a per-device watchdog table, then
 * seeds five report type rows; Down reverses each of these steps. Up creates both tables before
 * indexing one of them, and inserts its rows last. Down drops the two tables and deletes the
 * seeded rows one by one, by the same ids Up used.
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
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    public partial class UpdateImageChangesWithNewData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Rows get an auto-incrementing id through the MySQL identity annotation, and Data
            // holds a MySQL json value rather than plain text.
            migrationBuilder.CreateTable(
                name: "blstatetelegrams",
                columns: table => new
                {
                    BlStateTelegramId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ETelegramId = table.Column<string>(type: "varchar(420)", maxLength: 420, nullable: false),
                    ProcessedAt = table.Column<DateTime>(type: "timestamp", nullable: false),
                    FirmwareId = table.Column<int>(type: "int", nullable: false),
                    ChangedAt = table.Column<DateTime>(type: "timestamp", nullable: false),
                    Type = table.Column<int>(type: "int", nullable: false),
                    Data = table.Column<string>(type: "json", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_blstatetelegrams", x => x.BlStateTelegramId);
                    // No onDelete is given here, so the builder's default referential action
                    // applies, unlike the cascade set on watchdogs.
                    table.ForeignKey(
                        name: "FK_blstatetelegrams_firmware_FirmwareId",
                        column: x => x.FirmwareId,
                        principalTable: "firmware",
                        principalColumn: "FirmwareId");
                });

            // ShlDeviceId is both primary key and foreign key, so each shldevices row can have at
            // most one watchdog row, holding its LastSeenAt time.
            migrationBuilder.CreateTable(
                name: "watchdogs",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    LastSeenAt = table.Column<DateTime>(type: "timestamp", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_watchdogs", x => x.ShlDeviceId);
                    // With Cascade, deleting a shldevices row also deletes its watchdog row.
                    table.ForeignKey(
                        name: "FK_watchdogs_shldevices_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "shldevices",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key column for lookups by firmware; it has to come after
            // CreateTable, since it names the new table.
            migrationBuilder.CreateIndex(
                name: "IX_blstatetelegrams_FirmwareId",
                table: "blstatetelegrams",
                column: "FirmwareId");

            // Ids are fixed values from 0 to 4, so Down can remove exactly these rows by key.
            migrationBuilder.InsertData(
                table: "reporttypes",
                columns: new[] { "ReportTypeId", "Name" },
                values: new object[,]
                {
                    { 0, "HOURLY_ARCU_DEVICE_REPORTS" },
                    { 1, "HOURLY_FLATTENED_DEVICE_REPORTS" },
                    { 2, "NPP_AVERAGING_REPORT_3M" },
                    { 3, "NPP_AVERAGING_REPORT_1M" },
                    { 4, "NPP_AVERAGING_REPORT_15M" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping blstatetelegrams also removes its foreign key and FirmwareId index.
            migrationBuilder.DropTable(
                name: "blstatetelegrams");

            migrationBuilder.DropTable(
                name: "watchdogs");

            // One DeleteData call per seeded id, matching the rows inserted in Up.
            migrationBuilder.DeleteData(
                table: "reporttypes",
                keyColumn: "ReportTypeId",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "reporttypes",
                keyColumn: "ReportTypeId",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "reporttypes",
                keyColumn: "ReportTypeId",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "reporttypes",
                keyColumn: "ReportTypeId",
                keyValue: 3);

            // Id 4 is the last of the five seeded rows, so after this call none of the rows Up
            // added remain.
            migrationBuilder.DeleteData(
                table: "reporttypes",
                keyColumn: "ReportTypeId",
                keyValue: 4);
        }
    }
}

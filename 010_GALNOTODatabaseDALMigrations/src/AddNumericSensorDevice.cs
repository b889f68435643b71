/*
 * Defines an Entity Framework Core migration for MySQL through the Pomelo provider. Up creates
 * three tables, seeds two of them, adds a group_membership row, rewrites one setting value and
 * indexes device_value_change. Down drops the three tables and deletes the added group_membership
 * row. EF Core runs Up when the database migrates forward past this migration and Down when it is
 * rolled back.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210201132238_AddNumericSensorDevice")]
    public partial class AddNumericSensorDevice : Migration
    {
        /// <summary>
        /// Steps run top to bottom, so each CreateTable comes before the InsertData that targets
        /// it; inserting into a table that does not yet exist would fail.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "telegram_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(255) CHARACTER SET utf8mb4", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // The id columns here are plain int with no value generation, so every
                    // inserted row must supply its own id, as the seed data below does.
                    table.PrimaryKey("telegram_type", x => x.id);
                });

            migrationBuilder.CreateTable(
                name: "periodic_telegram_interval",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    name = table.Column<string>(type: "varchar(255) CHARACTER SET utf8mb4", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("periodic_telegram_interval", x => x.id);
                });

            // Unlike the two lookup tables, id here is generated by MySQL through the
            // IdentityColumn strategy, so inserts may omit it.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    id = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    device = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    value = table.Column<string>(type: "varchar(255) CHARACTER SET utf8mb4", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("device_value_change", x => x.id);
                });

            // This adds id 4 to an existing table, and Down deletes it by the same key, so both
            // places must keep the same id.
            migrationBuilder.InsertData(
                table: "group_membership",
                columns: new[] { "id", "name" },
                values: new object[] { 4, "" });

            // DateTimeKind.Unspecified means the value carries no UTC or local marker for any
            // conversion.
            migrationBuilder.UpdateData(
                table: "setting",
                keyColumn: "id",
                keyValue: 1,
                column: "setting_value",
                value: new DateTime(2021, 2, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // Seeds ids 0 through 7, so any later row needs an id outside that range or the
            // primary key will reject it.
            migrationBuilder.InsertData(
                table: "telegram_type",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "DELETE_REQUEST" },
                    { 1, "LIST_REQUEST" },
                    { 2, "READ_REQUEST" },
                    { 3, "STATUS_RESPONSE" },
                    { 4, "WRITE_REQUEST" },
                    { 5, "" },
                    { 6, "" },
                    { 7, "" }
                });

            // Seeds three rows with ids 0, 1 and 2.
            migrationBuilder.InsertData(
                table: "periodic_telegram_interval",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "day" },
                    { 1, "month" },
                    { 2, "quarter" }
                });

            migrationBuilder.Sql("");

            // The index is non-unique, so many rows can share one device; lookups by device can
            // use it instead of scanning the table.
            migrationBuilder.CreateIndex(
                name: "index_value_change_by_device",
                table: "device_value_change",
                column: "device",
                unique: false);

            // A second non-unique index, this one over the value column.
            migrationBuilder.CreateIndex(
                name: "index_value_change_by_device1",
                table: "device_value_change",
                column: "value",
                unique: false);
        }

        /// <summary>
        /// Tables are dropped in the reverse order of their creation. Dropping a table also removes
        /// its indexes and seed rows, so no DropIndex or DeleteData is needed for them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "device_value_change");

            migrationBuilder.DropTable(
                name: "periodic_telegram_interval");

            migrationBuilder.DropTable(
                name: "telegram_type");

            // Row 1 gets a fixed DateTime here; nothing keeps the value that row held before Up
            // ran.
            migrationBuilder.UpdateData(
                table: "setting",
                keyColumn: "id",
                keyValue: 1,
                column: "setting_value",
                value: new DateTime(2021, 2, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));

            // group_membership itself survives Down, so the row Up added is removed by its key, 4.
            migrationBuilder.DeleteData(
                table: "group_membership",
                keyColumn: "id",
                keyValue: 4);
        }
    }
}

/*
 * Creates three tables for device values. device_value_change and history_device_value each hold a
 * device GUID, a datetime, an integer source id and a string value of up to 255 characters, while
 * ref_device_value_change_source maps source ids to names. Up logs the step as row 5 and seeds
 * source 1 as HISTORY_MERGE, and Down drops the three tables.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedApiPowerConsumptionHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // source_id is a plain int with no foreign key to ref_device_value_change_source, so
            // the database does not check that the named source exists.
            migrationBuilder.CreateTable(
                name: "device_value_change",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_guid = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3"),
                    date = table.Column<DateTime>(type: "datetime", nullable: false),
                    source_id = table.Column<int>(type: "int", nullable: false),
                    source_value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__device_v__3213E83F2448B124", x => x.id);
                })
                .Annotation("MySQL:CharSet", "utf8mb3");

            // This table has the same shape as device_value_change, except that its time column is
            // named timestamp instead of date, so queries must use the right name for each table.
            migrationBuilder.CreateTable(
                name: "history_device_value",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    shl_device_guid = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3"),
                    timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    source_id = table.Column<int>(type: "int", nullable: false),
                    source_value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__history___3213E83FC6068FC6", x => x.id);
                })
                .Annotation("MySQL:CharSet", "utf8mb3");

            // This lookup table maps source ids to names; its id is an identity column, but the
            // seed row below sets id 1 explicitly.
            migrationBuilder.CreateTable(
                name: "ref_device_value_change_source",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    value = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySQL:CharSet", "utf8mb3")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__referenc__3213E83F14A73493", x => x.id);
                })
                .Annotation("MySQL:CharSet", "utf8mb3");

            // Explicit id 5 continues the log sequence, and the JSON data names this migration
            // class.
            migrationBuilder.InsertData(
                table: "_log_migration",
                columns: new[] { "id", "created", "data", "type", "updated" },
                values: new object[] { 5, 1728401088, "{\"classname\":\"AddedApiPowerConsumptionHistoryDataTables\"}", 2, 0 });

            // Seeds source 1, so rows written with source_id 1 resolve to HISTORY_MERGE once Up
            // has run.
            migrationBuilder.InsertData(
                table: "ref_device_value_change_source",
                columns: new[] { "id", "value" },
                values: new object[] { 1, "HISTORY_MERGE" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the tables also discards every recorded value and the seeded source row; no
            // foreign keys join the three tables, so the drop order does not matter.
            migrationBuilder.DropTable(
                name: "device_value_change");

            migrationBuilder.DropTable(
                name: "history_device_value");

            migrationBuilder.DropTable(
                name: "ref_device_value_change_source");
        }
    }
}

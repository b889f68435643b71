/*
 * Entity Framework Core migration for a MySQL schema. Up deletes five seeded rows from
 * preset_system_heat_cool and sets NULL IsPercentageControlled values on room and device to 0. It
 * then turns those nullable boolean columns into non-nullable int columns, gives
 * preset_system_heat_cool a composite primary key with an index, and changes two boolean flags of
 * actual_time_temperature_configuration to int. Down undoes these steps in its own order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to the YouviEntities model, and the Migration id
    /// string orders it among the other migrations by its numeric prefix.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public class AddedPercentageTemperatureControlConfigurations : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Removes the row keyed (1, 1). This and the next four deletions cover preset_id 1, 4,
            // 13, 16 and 17, all with preset_system_heat_cool_id 1, which are exactly the rows
            // Down re-inserts.
            migrationBuilder.DeleteData(
                table: "preset_system_heat_cool",
                keyColumns: new[] { "preset_id", "preset_system_heat_cool_id" },
                keyValues: new object[] { 1, 1 });

            migrationBuilder.DeleteData(
                table: "preset_system_heat_cool",
                keyColumns: new[] { "preset_id", "preset_system_heat_cool_id" },
                keyValues: new object[] { 4, 1 });

            migrationBuilder.DeleteData(
                table: "preset_system_heat_cool",
                keyColumns: new[] { "preset_id", "preset_system_heat_cool_id" },
                keyValues: new object[] { 13, 1 });

            migrationBuilder.DeleteData(
                table: "preset_system_heat_cool",
                keyColumns: new[] { "preset_id", "preset_system_heat_cool_id" },
                keyValues: new object[] { 16, 1 });

            migrationBuilder.DeleteData(
                table: "preset_system_heat_cool",
                keyColumns: new[] { "preset_id", "preset_system_heat_cool_id" },
                keyValues: new object[] { 17, 1 });

            // These two backfills must run before the AlterColumn calls below, so that making the
            // columns NOT NULL never meets an existing NULL value.
            migrationBuilder.Sql("UPDATE `room` SET `IsPercentageControlled` = 0 WHERE `IsPercentageControlled` IS NULL;");
            migrationBuilder.Sql("UPDATE `device` SET `IsPercentageControlled` = 0 WHERE `IsPercentageControlled` IS NULL;");

            // A tinyint(1) true or false is already stored as 1 or 0, so converting to int keeps
            // each value. A row that held true still reads 1, and a former NULL now reads 0.
            migrationBuilder.AlterColumn<int>(
                name: "IsPercentageControlled",
                table: "room",
                type: "int",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "IsPercentageControlled",
                table: "device",
                type: "int",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldNullable: true);

            // The key spans both columns, so a given preset_system_heat_cool_id can repeat under
            // different preset_id values. Adding the key fails if any pair still appears twice.
            migrationBuilder.AddPrimaryKey(
                name: "PK_preset_system_heat_cool",
                table: "preset_system_heat_cool",
                columns: new[] { "preset_id", "preset_system_heat_cool_id" });

            // The composite key's index leads with preset_id, so this separate index serves
            // lookups by preset_system_heat_cool_id alone.
            migrationBuilder.CreateIndex(
                name: "IX_preset_system_heat_cool_preset_system_heat_cool_id",
                table: "preset_system_heat_cool",
                column: "preset_system_heat_cool_id");

            // IS_PERIODIC and CONFIGURATION_ACTIVE were already non-nullable, so no NULL backfill
            // precedes these conversions.
            migrationBuilder.AlterColumn<int>(
                name: "IS_PERIODIC",
                table: "actual_time_temperature_configuration",
                type: "int",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "tinyint(1)");

            migrationBuilder.AlterColumn<int>(
                name: "CONFIGURATION_ACTIVE",
                table: "actual_time_temperature_configuration",
                type: "int",
                nullable: false,
                oldClrType: typeof(bool),
                oldType: "tinyint(1)");
        }

        /// <summary>
        /// The key and its index are dropped before the five seed rows are re-inserted.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_preset_system_heat_cool",
                table: "preset_system_heat_cool");

            migrationBuilder.DropIndex(
                name: "IX_preset_system_heat_cool_preset_system_heat_cool_id",
                table: "preset_system_heat_cool");

            // Reverting to a nullable column does not restore NULLs. Rows that Up backfilled to 0
            // stay 0.
            migrationBuilder.AlterColumn<bool>(
                name: "IsPercentageControlled",
                table: "room",
                type: "tinyint(1)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<bool>(
                name: "IsPercentageControlled",
                table: "device",
                type: "tinyint(1)",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // Restores the five rows deleted in Up, each with the same description text.
            migrationBuilder.InsertData(
                table: "preset_system_heat_cool",
                columns: new[] { "preset_id", "preset_system_heat_cool_id", "description" },
                values: new object[,]
                {
                    { 1, 1, "TestHeatCoolSec1Desc" },
                    { 4, 1, "TestHeatCoolSec1Desc" },
                    { 13, 1, "TestHeatCoolSec1Desc" },
                    { 16, 1, "TestHeatCoolSec1Desc" },
                    { 17, 1, "TestHeatCoolSec1Desc" }
                });

            migrationBuilder.AlterColumn<bool>(
                name: "IS_PERIODIC",
                table: "actual_time_temperature_configuration",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<bool>(
                name: "CONFIGURATION_ACTIVE",
                table: "actual_time_temperature_configuration",
                type: "tinyint(1)",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");
        }
    }
}

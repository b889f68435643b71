/*
 * Extends the panel_client table with eight columns for a scale setting and CPU and RAM details,
 * and removes them again on rollback. Up adds one double defaulting to 1.0, two nullable text
 * columns and five non-nullable doubles defaulting to 0.0. Down drops exactly those eight columns,
 * so applying Up and then Down leaves the table's columns as they were before.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241105083509_AddPanelClientHardwareInformations")]
    public partial class AddPanelClientHardwareInformations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default fills every existing row, so those
            // rows read 1.0 rather than 0.0 once the migration runs.
            migrationBuilder.AddColumn<double>(
                name: "homePageScale",
                table: "panel_client",
                type: "double",
                nullable: false,
                defaultValue: 1.0);

            // Nullable with no default, so existing rows get NULL here; the MySql:CharSet
            // annotation makes the MySQL provider declare the column as utf8mb4.
            migrationBuilder.AddColumn<string>(
                name: "cpuName",
                table: "panel_client",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "cpuCode",
                table: "panel_client",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // This column and the four that follow are non-nullable doubles defaulting to 0.0, so
            // rows that existed before the migration hold 0.0 until a value is written.
            migrationBuilder.AddColumn<double>(
                name: "cpuBaseSpeed",
                table: "panel_client",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "ramFrequency",
                table: "panel_client",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "ramSize",
                table: "panel_client",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "ramSlot",
                table: "panel_client",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "ramConnected",
                table: "panel_client",
                type: "double",
                nullable: false,
                defaultValue: 0.0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards its stored values, so rolling back loses any CPU, RAM or
            // scale data already saved.
            migrationBuilder.DropColumn(
                name: "homePageScale",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "cpuName",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "cpuCode",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "cpuBaseSpeed",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "ramFrequency",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "ramSize",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "ramSlot",
                table: "panel_client");

            migrationBuilder.DropColumn(
                name: "ramConnected",
                table: "panel_client");
        }
    }
}

/*
 * Adds ReadInitial to plc_field_triggers and VariableName to plc_field_connections, and moves the
 * row 39 stamp forward. Down drops both columns and restores the stamp that AddSwitchOverride.Up
 * writes. AddRtmSensor.Down writes this Up's value back.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPlcFieldTriggers : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Although the column is nullable, it has a default of true. MySQL fills existing rows
            // with that default when the column is added, so existing triggers read 1 rather than
            // null. Only an explicit null stores null.
            migrationBuilder.AddColumn<bool>(
                name: "ReadInitial",
                table: "plc_field_triggers",
                type: "tinyint(1)",
                nullable: true,
                defaultValue: true);

            // There is no default, so existing connections read null.
            migrationBuilder.AddColumn<string>(
                name: "VariableName",
                table: "plc_field_connections",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 12, 7, 39, 42, 712, DateTimeKind.Unspecified).AddTicks(3398));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping loses every stored value, including flags set to false since Up ran.
            migrationBuilder.DropColumn(
                name: "ReadInitial",
                table: "plc_field_triggers");

            migrationBuilder.DropColumn(
                name: "VariableName",
                table: "plc_field_connections");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 8, 10, 52, 26, 683, DateTimeKind.Unspecified).AddTicks(4469));
        }
    }
}

/*
 * Adds a required PeriodicTelegram int to device_functions and a nullable DatetimeTelegram text
 * column to device_default_defaults, device_defaults and device_functions, then moves the row 39
 * stamp forward. Down drops all four columns and writes back the stamp that AddSwitchDuration.Up
 * set. AddSwitchDuration.Up drops a PeriodicTelegram column from the same table, so whether
 * device_functions has this column depends on which of the two ran last.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is not nullable, so its default of 0 is what existing device_functions
            // rows receive when the column is added. Inserts that omit the column also get 0.
            migrationBuilder.AddColumn<int>(
                name: "PeriodicTelegram",
                table: "device_functions",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Each DatetimeTelegram is nullable text with no default, so existing rows in all
            // three tables read null.
            migrationBuilder.AddColumn<string>(
                name: "DatetimeTelegram",
                table: "device_default_defaults",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "DatetimeTelegram",
                table: "device_defaults",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "DatetimeTelegram",
                table: "device_functions",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 7, 2, 10, 30, 56, 555, DateTimeKind.Unspecified).AddTicks(6623));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards every stored value. Running Up again re-adds PeriodicTelegram as 0
            // and DatetimeTelegram as null, not as they were.
            migrationBuilder.DropColumn(
                name: "PeriodicTelegram",
                table: "device_functions");

            migrationBuilder.DropColumn(
                name: "DatetimeTelegram",
                table: "device_default_defaults");

            migrationBuilder.DropColumn(
                name: "DatetimeTelegram",
                table: "device_defaults");

            migrationBuilder.DropColumn(
                name: "DatetimeTelegram",
                table: "device_functions");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 6, 30, 10, 21, 52, 873, DateTimeKind.Unspecified).AddTicks(5565));
        }
    }
}

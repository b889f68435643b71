/*
 * Adds DefaultSmoke to device_default_defaults and moves the row 39 stamp forward. Down drops the
 * column and writes back the stamp that AddPlcFieldTriggers.Up set. AddSwitchDuration.Down in turn
 * rewrites row 39 with this Up's value.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddRtmSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // byte maps to tinyint unsigned, so stored values range from 0 to 255. The column is
            // nullable with no default, so existing rows read null.
            migrationBuilder.AddColumn<byte>(
                name: "DefaultSmoke",
                table: "device_default_defaults",
                type: "tinyint unsigned",
                nullable: true);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 20, 9, 32, 23, 951, DateTimeKind.Unspecified).AddTicks(5657));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards all stored smoke defaults.
            migrationBuilder.DropColumn(
                name: "DefaultSmoke",
                table: "device_default_defaults");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 12, 7, 39, 42, 712, DateTimeKind.Unspecified).AddTicks(3398));
        }
    }
}

/*
 * Replaces the PeriodicTelegram column of device_functions with SwitchDuration and moves the row
 * 39 stamp forward. Down reverses both steps and restores the stamp that AddRtmSensor.Up writes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSwitchDuration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Values in PeriodicTelegram are not copied into SwitchDuration; they are lost when
            // the column is dropped.
            migrationBuilder.DropColumn(
                name: "PeriodicTelegram",
                table: "device_functions");

            // The column is a required int defaulting to 0, so every existing device_functions row
            // starts with a SwitchDuration of 0.
            migrationBuilder.AddColumn<int>(
                name: "SwitchDuration",
                table: "device_functions",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 6, 30, 10, 21, 52, 873, DateTimeKind.Unspecified).AddTicks(5565));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "SwitchDuration",
                table: "device_functions");

            // The column is recreated with a default of 0, so each row gets 0 rather than the
            // PeriodicTelegram value it held before Up.
            migrationBuilder.AddColumn<int>(
                name: "PeriodicTelegram",
                table: "device_functions",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 20, 9, 32, 23, 951, DateTimeKind.Unspecified).AddTicks(5657));
        }
    }
}

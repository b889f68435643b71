/*
 * Adds a nullable SwitchOverridePlc text column to device_functions and moves the row 39 stamp
 * forward. Down drops the column and writes back the stamp that DropPlayLists.Up sets.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSwitchOverride : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // There is no default, so existing rows read null. text holds up to 65,535 bytes, and
            // in utf8mb4 one character can take up to four of them.
            migrationBuilder.AddColumn<string>(
                name: "SwitchOverridePlc",
                table: "device_functions",
                type: "text",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 8, 10, 52, 26, 683, DateTimeKind.Unspecified).AddTicks(4469));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping loses any stored value; running Up again re-adds the column empty.
            migrationBuilder.DropColumn(
                name: "SwitchOverridePlc",
                table: "device_functions");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 7, 7, 48, 28, 553, DateTimeKind.Unspecified).AddTicks(488));
        }
    }
}

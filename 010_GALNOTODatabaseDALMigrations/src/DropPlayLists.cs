/*
 * Changes no schema. Up only moves the lastsaved stamp of database_version row 39 forward, and
 * Down writes back an earlier fixed stamp that no migration here sets. AddSwitchOverride.Down
 * restores the value this Up writes.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class DropPlayLists : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 5, 7, 7, 48, 28, 553, DateTimeKind.Unspecified).AddTicks(488));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 4, 14, 6, 49, 3, 829, DateTimeKind.Unspecified).AddTicks(1177));
        }
    }
}

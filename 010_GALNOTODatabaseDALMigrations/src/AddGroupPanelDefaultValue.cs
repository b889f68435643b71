/*
 * Changes no schema. Up only moves the lastsaved stamp of database_version row 39 forward, and
 * Down writes back the stamp that AddGroupPanel.Up inserted. ShlGroupPanel.Down in turn restores
 * the value set here.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddGroupPanelDefaultValue : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The value is a fixed literal, so every run writes the same stamp regardless of when
            // it happens.
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 4, 7, 42, 11, 915, DateTimeKind.Unspecified).AddTicks(4427));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 3, 8, 25, 41, 526, DateTimeKind.Unspecified).AddTicks(7861));
        }
    }
}

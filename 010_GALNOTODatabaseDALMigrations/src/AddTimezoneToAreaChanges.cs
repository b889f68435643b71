/*
 * Adds a nullable Timezone longtext column to areas and moves the row 39 stamp forward. Down drops
 * the column and writes back the stamp set by the Up that narrows device_metadata.Metadata.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddTimezoneToAreaChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The spelling Timezone and the type longtext differ from the TimeZone text column
            // that RenameDefaultTimeProfileToSource adds to devices, so code reading both must use
            // each table's own name. Existing areas read null.
            migrationBuilder.AddColumn<string>(
                name: "Timezone",
                table: "areas",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 8, 27, 11, 11, 0, 834, DateTimeKind.Unspecified).AddTicks(3242));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards every stored time zone; running Up again restores the column as
            // null.
            migrationBuilder.DropColumn(
                name: "Timezone",
                table: "areas");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 8, 22, 12, 11, 50, 126, DateTimeKind.Unspecified).AddTicks(2089));
        }
    }
}

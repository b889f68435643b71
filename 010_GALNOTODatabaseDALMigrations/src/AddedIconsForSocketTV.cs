/*
 * Entity Framework Core migration on tbl_icons: applying it removes the custom-monitoring icons
 * and rewrites one row's status, and reverting it writes an earlier status back.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251112103600_AddedIconsForSocketTV")]
    public class AddedIconsForSocketTV : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Raw SQL matches by category rather than by key, so it removes any number of rows,
            // including none.
            migrationBuilder.Sql("DELETE FROM tbl_icons WHERE category = 'custom-monitoring';");
            // Targets the row whose filename column equals 1 and writes a DateTime into its status
            // column.
            migrationBuilder.UpdateData(
                table: "tbl_icons",
                keyColumn: "filename",
                keyValue: 1,
                column: "status",
                value: new DateTime(2025, 11, 12, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Writes the earlier DateTime into the same status cell that Up changed.
            migrationBuilder.UpdateData(
                table: "tbl_icons",
                keyColumn: "filename",
                keyValue: 1,
                column: "status",
                value: new DateTime(2025, 11, 4, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}

/*
 * Adds three fixed rows to shlicon under IconId 302, 303 and 304, each with a description string.
 * Down deletes those same three keys, so rolling back removes what Up inserted.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIconsForWindowSensor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.InsertData(
                table: "shlicon",
                columns: new[] { "IconId", "Description" },
                values: new object[] { 302UL, "value" });

            migrationBuilder.InsertData(
                table: "shlicon",
                columns: new[] { "IconId", "Description" },
                values: new object[] { 303UL, "mdi-window-closed-variant" });

            migrationBuilder.InsertData(
                table: "shlicon",
                columns: new[] { "IconId", "Description" },
                values: new object[] { 304UL, "mdi-window-open-variant" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows are matched only by IconId, so a row at these keys is removed even if its
            // Description changed after Up ran.
            migrationBuilder.DeleteData(
                table: "shlicon",
                keyColumn: "IconId",
                keyValue: 302UL);

            migrationBuilder.DeleteData(
                table: "shlicon",
                keyColumn: "IconId",
                keyValue: 303UL);

            migrationBuilder.DeleteData(
                table: "shlicon",
                keyColumn: "IconId",
                keyValue: 304UL);
        }
    }
}

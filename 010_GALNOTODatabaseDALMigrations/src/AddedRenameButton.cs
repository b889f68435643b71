/*
 * Adds toolbar row 17 with SvgId "rename". Down removes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedRenameButton : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only Id and SvgId are given, so every other column of the row takes its database
            // default.
            migrationBuilder.InsertData(
                table: "svgtoolbarmenu",
                columns: new[] { "Id", "SvgId" },
                values: new object[] { 17, "rename" });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The delete finds row 17 by Id, whatever its other values.
            migrationBuilder.DeleteData(
                table: "svgtoolbarmenu",
                keyColumn: "Id",
                keyValue: 17);
        }
    }
}

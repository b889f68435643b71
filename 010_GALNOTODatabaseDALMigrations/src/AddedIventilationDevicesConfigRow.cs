/*
 * Seeds iventilationdevicesconfig row 2 with DeviceType 1, MinWidth 420 and Width 700. Down
 * deletes it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIventilationDevicesConfigRow : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The insert needs the DeviceType column from IventilationDevices and the width
            // columns from IventilationWidth to exist first.
            migrationBuilder.InsertData(
                table: "iventilationdevicesconfig",
                columns: new[] { "Id", "DeviceType", "MinWidth", "Width" },
                values: new object[] { 2, 1, 420, 700 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only Id 2 is matched, so edits made later are removed with the row.
            migrationBuilder.DeleteData(
                table: "iventilationdevicesconfig",
                keyColumn: "Id",
                keyValue: 2);
        }
    }
}

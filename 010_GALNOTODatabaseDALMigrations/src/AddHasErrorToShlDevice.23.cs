/*
 * Adds a required integer has_error column to shl_device and logs the step as row 8 in
 * _log_migration, and Down reverses both.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Setting defaultValue to 0 gives every existing shl_device row a value, which a
            // non-null column needs once rows exist, so an untouched device reads as 0.
            migrationBuilder.AddColumn<int>(
                name: "has_error",
                table: "shl_device",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Log ids are written explicitly rather than generated, so id 8 must stay unique
            // across all migrations; the data field holds this class name as JSON.
            migrationBuilder.InsertData(
                table: "_log_migration",
                columns: new[] { "id", "created", "data", "type", "updated" },
                values: new object[] { 8, 1736867949, "{\"classname\":\"AddHasErrorToShlDevice\"}", 2, 0 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the column, so every stored has_error value is lost; log row 8 is
            // removed as well.
            migrationBuilder.DropColumn(
                name: "has_error",
                table: "shl_device");

            // The row is deleted by its fixed key, so only the row Up inserted is matched.
            migrationBuilder.DeleteData(
                table: "_log_migration",
                keyColumn: "id",
                keyValue: 8);
        }
    }
}

/*
 * Adds a nullable tinyint(1) column, hidden, to device_properties, which EF maps to bool, and Down
 * removes it again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240227093122_AddedPropertiestoDeviceProperties")]
    public partial class AddedPropertiestoDeviceProperties : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get null rather than false, and the column
            // can hold three states: true, false and null.
            migrationBuilder.AddColumn<bool>(
                name: "hidden",
                table: "device_properties",
                type: "tinyint(1)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "hidden",
                table: "device_properties");
        }
    }
}

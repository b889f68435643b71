/*
 * Adds a required HasError flag to ShlDevices, and Down drops it again, discarding whatever values
 * were stored.
 */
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
            // The false default fills every existing row, which a non-nullable column needs when
            // the table already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "ShlDevices",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "ShlDevices");
        }
    }
}

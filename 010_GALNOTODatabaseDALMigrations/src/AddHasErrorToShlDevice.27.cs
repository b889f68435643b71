/*
 * Adds an int HasError column to shldevice, and Down drops it again.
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
            // NOT NULL with default 0, so every existing shldevice row starts with HasError = 0.
            migrationBuilder.AddColumn<int>(
                name: "HasError",
                table: "shldevice",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "shldevice");
        }
    }
}

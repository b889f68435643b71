/*
 * Adds a non-null integer column ClientUbuntuVersion to ClientDevices, and Down removes it again.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddUbuntuVersionToClientDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get 0, and later inserts that omit the column also get 0.
            migrationBuilder.AddColumn<int>(
                name: "ClientUbuntuVersion",
                table: "ClientDevices",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored version value.
            migrationBuilder.DropColumn(
                name: "ClientUbuntuVersion",
                table: "ClientDevices");
        }
    }
}

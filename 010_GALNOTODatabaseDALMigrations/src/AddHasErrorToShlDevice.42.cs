/*
 * Adds a required HasError flag column to the SHLDevice table in the galnoto_device-management
 * schema and removes it on rollback, so Up and Down must stay exact mirrors.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Newtonsoft.Json.Linq;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing rows are filled with false.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                schema: "galnoto_device-management",
                table: "SHLDevice",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored HasError values are lost here, and re-running Up resets them all to
            // false.
            migrationBuilder.DropColumn(
                name: "HasError",
                schema: "galnoto_device-management",
                table: "SHLDevice");
        }
    }
}

/*
 * Adds an integer HasError column to the shld_shl_device table as an Entity Framework Core
 * migration, and Down drops it again to reverse the change.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250911112452_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable with a default of 0, so every existing row gets 0 when
            // the column is added.
            migrationBuilder.AddColumn<int>(
                name: "HasError",
                table: "shld_shl_device",
                type: "int(11)",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, and running Up again restores it
            // with 0 in every row.
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "shld_shl_device");
        }
    }
}

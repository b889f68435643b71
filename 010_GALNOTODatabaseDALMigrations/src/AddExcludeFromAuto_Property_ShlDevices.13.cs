/*
 * Adds a boolean ExcludeFromAutoCalculation column to the Shl_Device table in the youvipes schema
 * when applied, and removes it when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
    public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default of false fills existing rows so the
            // change succeeds on a populated table; tinyint(1) is the MySQL-style boolean storage
            // type.
            migrationBuilder.AddColumn<bool>(
                name: "ExcludeFromAutoCalculation",
                schema: "youvipes",
                table: "Shl_Device",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards stored flags, so rolling back and reapplying resets
            // every device to false.
            migrationBuilder.DropColumn(
                name: "ExcludeFromAutoCalculation",
                schema: "youvipes",
                table: "Shl_Device");
        }
    }
}

/*
 * An Entity Framework Core migration that adds a required boolean AllowFullSpeed column to the
 * Galnoto2States table in Up and removes it in Down. The Migration attribute's identifier decides
 * where it runs among the other migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
           // Because the column is non-nullable, the default of false fills every existing row;
           // tinyint(1) is the storage type for the boolean.
           migrationBuilder.AddColumn<bool>(
                name: "AllowFullSpeed",
                table: "Galnoto2States",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, so rolling back and then reapplying
            // resets every row to false.
            migrationBuilder.DropColumn(
                name: "AllowFullSpeed",
                table: "Galnoto2States");
        }
    }
}

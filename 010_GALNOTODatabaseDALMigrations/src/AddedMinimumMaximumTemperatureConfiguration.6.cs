/*
 * Entity Framework Core migration for the YouviEntities context that adds two non-nullable integer
 * columns, the minimum and maximum allowed indoor temperature, to YouviConfiguration and drops
 * them on rollback. Down undoes exactly what Up adds.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250619225213_AddedMinimumMaximumTemperatureConfiguration")]
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing rows are filled with defaultValue 0.
            migrationBuilder.AddColumn<int>(
                name: "MaximumAllowedIndoorTemperatureInHalfDegreeCelsius",
                table: "YouviConfiguration",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Also defaulting to 0, so existing rows start with minimum equal to maximum.
            migrationBuilder.AddColumn<int>(
                name: "MinimumAllowedIndoorTemperatureInHalfDegreeCelsius",
                table: "YouviConfiguration",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards the stored limits; reapplying Up restores them as 0.
            migrationBuilder.DropColumn(
                name: "MaximumAllowedIndoorTemperatureInHalfDegreeCelsius",
                table: "YouviConfiguration");

            migrationBuilder.DropColumn(
                name: "MinimumAllowedIndoorTemperatureInHalfDegreeCelsius",
                table: "YouviConfiguration");
        }
    }
}
